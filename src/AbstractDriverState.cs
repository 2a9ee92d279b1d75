/// <summary>
/// One state of a driver. Check runs first each step and returns true when it switched to
/// another state; otherwise Update runs.
/// </summary>
public abstract class AbstractDriverState
{
	public AbstractDriver driver;
	public WMH1 wmh1_0;
	public PE_IUserInput userInput;

	protected AbstractDriverState(AbstractDriver abstractDriver, AbstractDriver.DriverState state)
	{
		driver = abstractDriver;
		wmh1_0 = abstractDriver.wmh1_0;
		userInput = abstractDriver.userInput;
		abstractDriver.AddState(state, this);
	}

	public virtual bool Check(float currentTime)
	{
		return false;
	}

	public virtual void OnEnter(AbstractDriver.DriverState stateFrom, float arg1, float arg2, float arg3)
	{
	}

	public virtual void Update(float currentTime)
	{
	}

	protected void Switch2State(AbstractDriver.DriverState state, float arg1 = 0f, float arg2 = 0f, float arg3 = 0f)
	{
		driver.Switch2State(state, arg1, arg2, arg3);
	}
}
