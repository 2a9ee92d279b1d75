/// <summary>
/// Marks the in-race interface that RaceUIBase implements.
/// </summary>
public interface RaceUI
{
}
