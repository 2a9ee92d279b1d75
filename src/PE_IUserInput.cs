/// <summary>
/// The player's controls as the drivers read them.
/// </summary>
public interface PE_IUserInput
{
	bool BrakeKey { get; }

	float CarSteer { get; }

	/// <summary>
	/// The steer button held: -1 left, 1 right, 0 none.
	/// </summary>
	int CarSteerPressed { get; }

	float CarSteerRaw { get; }
}
