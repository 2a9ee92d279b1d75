/*
 * The base class for race states holds the manager, its own status and the status to switch to
 * next. It gives empty or false defaults for every hook, so each subclass overrides only the hooks
 * it needs.
 */
using UnityEngine;
/// <summary>
/// 赛车状态基类
/// </summary>
public class RaceStatusItem 
{
    protected RaceManager mgr;
    protected RaceStatus current;
    protected RaceStatus next;

    public RaceStatusItem(RaceManager mgr, RaceStatus cur, RaceStatus next)
    {
        this.mgr = mgr;
        this.next = next;
        this.current = cur;
    }

    public virtual void Continue()
    {
    }

    public virtual void Enter(RaceStatus f)
    {
    }

    public virtual bool IsSuspended()
    {
        return false;
    }

    public virtual void Leave(RaceStatus to)
    {
    }

    /// <summary>
    /// Asks the manager to switch to the next status fixed at construction.
    /// </summary>
    public void MoveStatusNext()
    {
        mgr.SwitchStatus(this.next);
    }

    public virtual void Suspend()
    {
    }


    /// <summary>
    /// 赛车推进状态
    /// </summary>
    public virtual void Update()
    {
    }
}
