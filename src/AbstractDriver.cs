/// <summary>
/// Drives a car through a set of states: LF follows the road, LT moves across it, and a drift goes
/// DI (in), DH (hold), DD (decay) and DS (stop). Each state registers itself when it is built.
/// </summary>
public abstract class AbstractDriver
{
	public enum DriverState
	{
		LF,
		LT,
		DI,
		DH,
		DD,
		DS
	}

	public WMH1 wmh1_0;
	public WMRaceWayAwareness wayKnow;
	public PE_IUserInput userInput;
	public float currentTime;
	public DriverState currentStateIndex;
	public AbstractDriverState currentStateHolder;
	private AbstractDriverState[] states = new AbstractDriverState[6];

	protected AbstractDriver(WMH1 wmh1, WMRaceWayAwareness wayKnow, PE_IUserInput userInput)
	{
		this.wmh1_0 = wmh1;
		this.wayKnow = wayKnow;
		this.userInput = userInput;
	}

	public void AddState(DriverState state, AbstractDriverState holder)
	{
		states[(int)state] = holder;
	}

	public void Reset()
	{
		currentTime = 0f;
		Switch2State(DriverState.LF);
	}

	public void Switch2State(DriverState state, float arg1 = 0f, float arg2 = 0f, float arg3 = 0f)
	{
		DriverState from = currentStateIndex;
		currentStateIndex = state;
		currentStateHolder = states[(int)state];
		currentStateHolder.OnEnter(from, arg1, arg2, arg3);
	}

	/// <summary>
	/// Called by the car each physics step.
	/// </summary>
	public abstract void Update();
}
