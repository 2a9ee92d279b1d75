/// <summary>
/// The end of a drift: the body swings back straight, then the driver follows the road again.
/// </summary>
public class AutoStateDS : AbstractDriverState
{
	public AutoStateDS(AbstractDriver abstractDriver) : base(abstractDriver, AbstractDriver.DriverState.DS)
	{
	}

	public override bool Check(float currentTime)
	{
		if (!wmh1_0.IsDrift)
		{
			Switch2State(AbstractDriver.DriverState.LF);
			return true;
		}
		return false;
	}

	public override void OnEnter(AbstractDriver.DriverState stateFrom, float arg1, float arg2, float arg3)
	{
		wmh1_0.StopDrift();
	}
}
