using UnityEngine;

/// <summary>
/// The player's drift nitro. Drifting fills it (GetProgress rises to 1 over progressTime seconds
/// of drift); a full charge fires when the drift ends and burns down the same way.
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
			else if (currentProgress >= progressTime)
			{
				Refresh(1);
				FireProp();
			}
		}
	}
}
