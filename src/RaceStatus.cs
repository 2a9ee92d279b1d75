/// <summary>
/// Status of a race. Idle to ARPaused index RaceManager's status table, so their values must stay
/// 0 to 9; Invalid and BeginRace have no slot.
/// </summary>
public enum RaceStatus
{
	Invalid = -1,
	Idle,
	Ready,
	Racing,
	Paused,
	Resume,
	Stoped,
	WaitPB,
	StopPB,
	StopAfterGamePB,
	ARPaused,
	BeginRace
}
