public class TrackInfoData
{
	/// <summary>
	/// Ids 0 to 3 index datas. The GID is the track id the game server names in a challenge.
	/// </summary>
	public const int TRACK_CITY = 0;
	public const int TRACK_HARBOR = 1;
	public const int TRACK_HILL = 2;
	public const int TRACK_BRIDGE = 3;
	public const int _ID_MAX = 4;

	/// <summary>
	/// At most 8 pickups per track (a replay keeps their state in one byte, Playback) and 7 gates (CheckPoint_Manager holds 8
	/// with the start gate). Distances past the road's end are skipped by both managers.
	/// </summary>
	public static readonly TrackInfo[] datas = {
		new TrackInfo(TRACK_CITY, 24001, 610, "track_01", "Road01",
			new int[] {300, 700, 1100, 1500, 1900}, new string[] {"LR", "C", "LR", "LR", "C"},
			new int[] {500, 1000, 1500, 2000}),
		new TrackInfo(TRACK_HARBOR, 24002, 611, "track_02", "Road02",
			new int[] {250, 650, 1050, 1450, 1850, 2250}, new string[] {"C", "LR", "C", "LR", "C", "C"},
			new int[] {600, 1200, 1800}),
		new TrackInfo(TRACK_HILL, 24003, 612, "track_03", "Road03",
			new int[] {400, 800, 1200, 1600, 2000}, new string[] {"L", "R", "LCR", "L", "R"},
			new int[] {400, 800, 1200, 1600, 2000}),
		new TrackInfo(TRACK_BRIDGE, 24004, 613, "track_04", "Road04",
			new int[] {350, 900, 1450, 2000}, new string[] {"LR", "LR", "LR", "LR"},
			new int[] {700, 1400, 2100}),
	};
}
