/// <summary>
/// 只有AI才用的道具
/// </summary>
public class Prop_NitroAI : Prop_Nitro
{
	
	private float powerOfftime;
	private bool powerNitroActived = false;

	public Prop_NitroAI (WMCar car, int count, float progressTime,float firstTime, float coolTime, int id)
		 : base (car, count, progressTime + 2, firstTime, coolTime - 2, id)
	{
		// The base gets progressTime + 2 while this threshold is progressTime - 2, so progressTime
		// 6 passes 8 to the base and cuts power below 4.
		powerOfftime = progressTime - 2;
	}
	
	protected override void EndPropImp ()
	{
		base.EndPropImp();
		powerNitroActived = false;
	}
	
	protected override void FirePropImp ()
	{
		base.FirePropImp();
		powerNitroActived = true;
		
	}
	
	public override void UpdateStatus (float deltaTime)
	{
		base.UpdateStatus (deltaTime);
		
		// The flag makes the power cut happen once per fire, and the nitro keeps running until
		// EndPropImp.
		if(currentProgress < powerOfftime && powerNitroActived)
		{
			car.PowerOffNitro(id);
			powerNitroActived = false;
		}
	}
    
}
