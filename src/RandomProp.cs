using UnityEngine;

/// <summary>
/// A prop a car fires from its stock. Fired, it burns for progressTime seconds (currentProgress
/// counts down), then cools down for coolTime seconds before it can fire again; at the start it
/// waits firstTime seconds.
/// </summary>
public abstract class RandomProp
{
	protected WMCar car;
	protected int id;
	protected int count;
	protected bool actived;
	protected float currentProgress;
	protected float currentCoolTime;
	protected float progressTime;
	protected float firstTime;
	protected float coolTime;
	private int startCount;

	public RandomProp(WMCar car, int count, float progressTime, float firstTime, float coolTime, int id)
	{
		this.car = car;
		this.startCount = count;
		this.progressTime = progressTime;
		this.firstTime = firstTime;
		this.coolTime = coolTime;
		this.id = id;
		Reset();
	}

	protected abstract void EndPropImp();

	protected abstract void FirePropImp();

	public void Add(int count)
	{
		this.count += count;
	}

	public int Count
	{
		get { return count; }
	}

	public bool CouldFire()
	{
		return count > 0 && !actived && currentCoolTime <= 0f;
	}

	public void FireProp()
	{
		if (CouldFire())
		{
			count--;
			actived = true;
			currentProgress = progressTime;
			FirePropImp();
		}
	}

	/// <summary>
	/// The part of the cool-down still to wait, 1 just after a burn.
	/// </summary>
	public float GetCoolTimeProgress()
	{
		return Mathf.Clamp01(currentCoolTime / coolTime);
	}

	public float GetProgress()
	{
		return currentProgress / progressTime;
	}

	public void Refresh(int count)
	{
		this.count = count;
	}

	public void Reset()
	{
		if (actived)
		{
			EndPropImp();
		}
		actived = false;
		count = startCount;
		currentProgress = 0f;
		currentCoolTime = firstTime;
	}

	public virtual void UpdateStatus(float deltaTime)
	{
		if (actived)
		{
			currentProgress -= deltaTime;
			if (currentProgress <= 0f)
			{
				currentProgress = 0f;
				actived = false;
				currentCoolTime = coolTime;
				EndPropImp();
			}
		}
		else if (currentCoolTime > 0f)
		{
			currentCoolTime -= deltaTime;
		}
	}
}
