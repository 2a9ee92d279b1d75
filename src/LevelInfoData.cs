/// <summary>
/// A fixed table of campaign levels that LevelInfoManager reads by position: GetLevelInfoById and
/// the saved selected id index datas directly, so each row's id must equal its index, and
/// GetLevelInfosByChapterId keeps array order. Each GID is 21001 plus the id. In every normal
/// chapter, indexes 0, 2 and 5 are rank races, 1 and 4 two-lap time trials, and 3 a three-lap lap
/// race. Time-trial standards rise within a row and tighten by chapter, from 120/140/170 to
/// 101/118/143; other modes carry zeros. Only id 9 limits the car class.
/// </summary>
public class LevelInfoData
{
	/// <summary>
	/// The direction argument of every row takes one of these two values; LevelInfoMatch instead
	/// passes through the trackDir its caller gives, so match levels do not come from this table.
	/// </summary>
	public const int DIR_FORWARD = 0;
	/// <summary>
	/// Exam rows use reverse at odd chapter indexes and forward at even ones. For example, index 1
	/// (id 55) runs the harbor track in reverse, while index 2 (id 56) runs the hill track forward.
	/// Exams 0 to 4 run two laps and exams 5 to 8 run three.
	/// </summary>
	public const int DIR_REVERSE = 1;
	/// <summary>
	/// Any car may race; otherwise a level names the ClassInfoData class it admits.
	/// </summary>
	public const int NO_LIMIT = -1;

	/// <summary>
	/// Ids 0 to 62 index datas: six levels per normal chapter (level n of chapter c is id 6c + n),
	/// then the nine exams of the exam chapter. _ID_MAX (63) is the count; the award-rank match
	/// level takes id 63.
	/// </summary>
	public const int _ID_MAX = 63;

	/// <summary>
	/// Arguments are id, GID, chapter, index in the chapter, race mode, track, direction, laps, the
	/// time-trial standards in seconds (three medals, two medals, time limit), the car class admitted
	/// and the ticket row bought to retry an exam.
	/// </summary>
	public static readonly LevelInfo[] datas = {
		// chapter 1
		new LevelInfo(0, 21001, ChapterInfoData.CPT_1, 0, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_CITY, DIR_FORWARD, 1, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(1, 21002, ChapterInfoData.CPT_1, 1, ModeInfoData.RACE_TIME, TrackInfoData.TRACK_HARBOR, DIR_FORWARD, 2, 120f, 140f, 170f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(2, 21003, ChapterInfoData.CPT_1, 2, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_HILL, DIR_REVERSE, 1, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(3, 21004, ChapterInfoData.CPT_1, 3, ModeInfoData.RACE_LAP, TrackInfoData.TRACK_BRIDGE, DIR_FORWARD, 3, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(4, 21005, ChapterInfoData.CPT_1, 4, ModeInfoData.RACE_TIME, TrackInfoData.TRACK_CITY, DIR_FORWARD, 2, 120f, 140f, 170f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(5, 21006, ChapterInfoData.CPT_1, 5, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_HARBOR, DIR_REVERSE, 1, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		// chapter 2
		new LevelInfo(6, 21007, ChapterInfoData.CPT_2, 0, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_HARBOR, DIR_FORWARD, 1, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(7, 21008, ChapterInfoData.CPT_2, 1, ModeInfoData.RACE_TIME, TrackInfoData.TRACK_HILL, DIR_REVERSE, 2, 118f, 137f, 167f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(8, 21009, ChapterInfoData.CPT_2, 2, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_BRIDGE, DIR_FORWARD, 1, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(9, 21010, ChapterInfoData.CPT_2, 3, ModeInfoData.RACE_LAP, TrackInfoData.TRACK_CITY, DIR_FORWARD, 3, 0f, 0f, 0f, ClassInfoData.CLASS_C, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(10, 21011, ChapterInfoData.CPT_2, 4, ModeInfoData.RACE_TIME, TrackInfoData.TRACK_HARBOR, DIR_REVERSE, 2, 118f, 137f, 167f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(11, 21012, ChapterInfoData.CPT_2, 5, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_HILL, DIR_FORWARD, 1, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		// chapter 3
		new LevelInfo(12, 21013, ChapterInfoData.CPT_3, 0, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_HILL, DIR_REVERSE, 1, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(13, 21014, ChapterInfoData.CPT_3, 1, ModeInfoData.RACE_TIME, TrackInfoData.TRACK_BRIDGE, DIR_FORWARD, 2, 115f, 134f, 163f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(14, 21015, ChapterInfoData.CPT_3, 2, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_CITY, DIR_FORWARD, 1, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(15, 21016, ChapterInfoData.CPT_3, 3, ModeInfoData.RACE_LAP, TrackInfoData.TRACK_HARBOR, DIR_REVERSE, 3, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(16, 21017, ChapterInfoData.CPT_3, 4, ModeInfoData.RACE_TIME, TrackInfoData.TRACK_HILL, DIR_FORWARD, 2, 115f, 134f, 163f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(17, 21018, ChapterInfoData.CPT_3, 5, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_BRIDGE, DIR_FORWARD, 1, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		// chapter 4
		new LevelInfo(18, 21019, ChapterInfoData.CPT_4, 0, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_BRIDGE, DIR_FORWARD, 2, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(19, 21020, ChapterInfoData.CPT_4, 1, ModeInfoData.RACE_TIME, TrackInfoData.TRACK_CITY, DIR_FORWARD, 2, 113f, 132f, 160f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(20, 21021, ChapterInfoData.CPT_4, 2, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_HARBOR, DIR_REVERSE, 2, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(21, 21022, ChapterInfoData.CPT_4, 3, ModeInfoData.RACE_LAP, TrackInfoData.TRACK_HILL, DIR_FORWARD, 3, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(22, 21023, ChapterInfoData.CPT_4, 4, ModeInfoData.RACE_TIME, TrackInfoData.TRACK_BRIDGE, DIR_FORWARD, 2, 113f, 132f, 160f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(23, 21024, ChapterInfoData.CPT_4, 5, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_CITY, DIR_REVERSE, 2, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		// chapter 5
		new LevelInfo(24, 21025, ChapterInfoData.CPT_5, 0, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_CITY, DIR_FORWARD, 2, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(25, 21026, ChapterInfoData.CPT_5, 1, ModeInfoData.RACE_TIME, TrackInfoData.TRACK_HARBOR, DIR_REVERSE, 2, 110f, 129f, 156f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(26, 21027, ChapterInfoData.CPT_5, 2, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_HILL, DIR_FORWARD, 2, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(27, 21028, ChapterInfoData.CPT_5, 3, ModeInfoData.RACE_LAP, TrackInfoData.TRACK_BRIDGE, DIR_FORWARD, 3, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(28, 21029, ChapterInfoData.CPT_5, 4, ModeInfoData.RACE_TIME, TrackInfoData.TRACK_CITY, DIR_REVERSE, 2, 110f, 129f, 156f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(29, 21030, ChapterInfoData.CPT_5, 5, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_HARBOR, DIR_FORWARD, 2, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		// chapter 6
		new LevelInfo(30, 21031, ChapterInfoData.CPT_6, 0, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_HARBOR, DIR_REVERSE, 2, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(31, 21032, ChapterInfoData.CPT_6, 1, ModeInfoData.RACE_TIME, TrackInfoData.TRACK_HILL, DIR_FORWARD, 2, 108f, 126f, 153f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(32, 21033, ChapterInfoData.CPT_6, 2, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_BRIDGE, DIR_FORWARD, 2, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(33, 21034, ChapterInfoData.CPT_6, 3, ModeInfoData.RACE_LAP, TrackInfoData.TRACK_CITY, DIR_REVERSE, 3, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(34, 21035, ChapterInfoData.CPT_6, 4, ModeInfoData.RACE_TIME, TrackInfoData.TRACK_HARBOR, DIR_FORWARD, 2, 108f, 126f, 153f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(35, 21036, ChapterInfoData.CPT_6, 5, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_HILL, DIR_FORWARD, 2, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		// chapter 7
		new LevelInfo(36, 21037, ChapterInfoData.CPT_7, 0, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_HILL, DIR_FORWARD, 3, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(37, 21038, ChapterInfoData.CPT_7, 1, ModeInfoData.RACE_TIME, TrackInfoData.TRACK_BRIDGE, DIR_FORWARD, 2, 106f, 123f, 150f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(38, 21039, ChapterInfoData.CPT_7, 2, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_CITY, DIR_REVERSE, 3, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(39, 21040, ChapterInfoData.CPT_7, 3, ModeInfoData.RACE_LAP, TrackInfoData.TRACK_HARBOR, DIR_FORWARD, 3, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(40, 21041, ChapterInfoData.CPT_7, 4, ModeInfoData.RACE_TIME, TrackInfoData.TRACK_HILL, DIR_FORWARD, 2, 106f, 123f, 150f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(41, 21042, ChapterInfoData.CPT_7, 5, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_BRIDGE, DIR_REVERSE, 3, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		// chapter 8
		new LevelInfo(42, 21043, ChapterInfoData.CPT_8, 0, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_BRIDGE, DIR_FORWARD, 3, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(43, 21044, ChapterInfoData.CPT_8, 1, ModeInfoData.RACE_TIME, TrackInfoData.TRACK_CITY, DIR_REVERSE, 2, 103f, 120f, 146f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(44, 21045, ChapterInfoData.CPT_8, 2, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_HARBOR, DIR_FORWARD, 3, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(45, 21046, ChapterInfoData.CPT_8, 3, ModeInfoData.RACE_LAP, TrackInfoData.TRACK_HILL, DIR_FORWARD, 3, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(46, 21047, ChapterInfoData.CPT_8, 4, ModeInfoData.RACE_TIME, TrackInfoData.TRACK_BRIDGE, DIR_REVERSE, 2, 103f, 120f, 146f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(47, 21048, ChapterInfoData.CPT_8, 5, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_CITY, DIR_FORWARD, 3, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		// chapter 9
		new LevelInfo(48, 21049, ChapterInfoData.CPT_9, 0, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_CITY, DIR_REVERSE, 3, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(49, 21050, ChapterInfoData.CPT_9, 1, ModeInfoData.RACE_TIME, TrackInfoData.TRACK_HARBOR, DIR_FORWARD, 2, 101f, 118f, 143f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(50, 21051, ChapterInfoData.CPT_9, 2, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_HILL, DIR_FORWARD, 3, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(51, 21052, ChapterInfoData.CPT_9, 3, ModeInfoData.RACE_LAP, TrackInfoData.TRACK_BRIDGE, DIR_REVERSE, 3, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(52, 21053, ChapterInfoData.CPT_9, 4, ModeInfoData.RACE_TIME, TrackInfoData.TRACK_CITY, DIR_FORWARD, 2, 101f, 118f, 143f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		new LevelInfo(53, 21054, ChapterInfoData.CPT_9, 5, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_HARBOR, DIR_FORWARD, 3, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_FREE),
		// exams: exam n earns rank n + 2 (ArchiveInfoData id n + 1); only first place passes
		new LevelInfo(54, 21055, ChapterInfoData.CPT_EXAM, 0, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_CITY, DIR_FORWARD, 2, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_RANK1),
		new LevelInfo(55, 21056, ChapterInfoData.CPT_EXAM, 1, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_HARBOR, DIR_REVERSE, 2, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_RANK2),
		new LevelInfo(56, 21057, ChapterInfoData.CPT_EXAM, 2, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_HILL, DIR_FORWARD, 2, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_RANK3),
		new LevelInfo(57, 21058, ChapterInfoData.CPT_EXAM, 3, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_BRIDGE, DIR_REVERSE, 2, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_RANK4),
		new LevelInfo(58, 21059, ChapterInfoData.CPT_EXAM, 4, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_CITY, DIR_FORWARD, 2, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_RANK5),
		new LevelInfo(59, 21060, ChapterInfoData.CPT_EXAM, 5, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_HARBOR, DIR_REVERSE, 3, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_RANK6),
		new LevelInfo(60, 21061, ChapterInfoData.CPT_EXAM, 6, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_HILL, DIR_FORWARD, 3, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_RANK7),
		new LevelInfo(61, 21062, ChapterInfoData.CPT_EXAM, 7, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_BRIDGE, DIR_REVERSE, 3, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_RANK8),
		new LevelInfo(62, 21063, ChapterInfoData.CPT_EXAM, 8, ModeInfoData.RACE_RANK, TrackInfoData.TRACK_CITY, DIR_FORWARD, 3, 0f, 0f, 0f, NO_LIMIT, ShopInfoData.GOOD_TKT_RANK9),
	};
}
