/*
 * A race mode that refreshes the UI position info when it is built and again on each reset, after
 * the base reset.
 */
using UnityEngine;
 

/// <summary>
/// 排名模式
/// </summary>
public class RaceMode_Rank : RaceMode
{
    public RaceMode_Rank(RaceUI_NGUI raceUI, string spriteName, string strTip)
		: base(raceUI, spriteName,strTip)
    {
        raceUI.UpdatePositionInfo();
    }
    public override void Reset()
    {
        base.Reset();
        this.raceUI.UpdatePositionInfo();
    }
}
