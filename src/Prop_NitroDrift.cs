using UnityEngine;

/// <summary>
/// The player's drift nitro. Drifting fills it (GetProgress rises to 1 over progressTime seconds
/// of drift); a full charge is the one nitro in stock, fires when the drift ends and burns down
/// the same way.
/// </summary>
public class Prop_NitroDrift : Prop_Nitro
{
	public Prop_NitroDrift(WMCar car, int count, float progressTime, float firstTime, float coolTime, int id)
		: base(car, count, progressTime, firstTime, coolTime, id)
	{
	}

	public override void UpdateStatus(float deltaTime)
	{
		base.UpdateStatus(deltaTime);
		if (!actived)
		{
			if (car.driftState)
			{
				currentProgress = Mathf.Min(progressTime, currentProgress + deltaTime);
			}
			Refresh(currentProgress >= progressTime ? 1 : 0);
			if (!car.driftState)
			{
				FireProp();
			}
		}
	}
}
