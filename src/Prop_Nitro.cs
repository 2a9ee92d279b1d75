/// <summary>
/// Nitro power-up: firing records the use in the current lap and starts the car's nitro with this
/// prop's id, and ending powers it off and stops it.
/// </summary>
public class Prop_Nitro : RandomProp
{
	public Prop_Nitro (WMCar car, int count, float progressTime, float firstTime, float coolTime, int id)
		: base (car, count, progressTime, firstTime, coolTime, id)
	{
	}
	
	protected override void EndPropImp ()
	{
		car.PowerOffNitro(id);
		car.StopNitro(id);
	
	}
	
	protected override void FirePropImp ()
	{
		// Id 2 counts as a fire and id 1 as a pickup; other ids run uncounted.
		if(id == 2)
        {
           car.register.laps[car.currentLap].n2oFireCount++;
        }
        else if(id == 1)
        {
           car.register.laps[car.currentLap].n2oPickCount++;
			
        }
		
		car.PowerNitro(id);
		car.FireNitro(id);
	
	}
	

	
}
