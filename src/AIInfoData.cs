public class AIInfoData
{
	/// <summary>
	/// The eight rival personas; ids index roles.
	/// </summary>
	public static readonly RoleInfo[] roles = {
		new RoleInfo(0, 26001, 620),
		new RoleInfo(1, 26002, 621),
		new RoleInfo(2, 26003, 622),
		new RoleInfo(3, 26004, 623),
		new RoleInfo(4, 26005, 624),
		new RoleInfo(5, 26006, 625),
		new RoleInfo(6, 26007, 626),
		new RoleInfo(7, 26008, 627),
	};

	/// <summary>
	/// Three rivals per normal chapter, faster cars and harder habits in later chapters (exam n
	/// races those of chapter n, see AIInfoManager). Arguments are id, GID, chapter, role, car id,
	/// car upgrade level, paint index, rhythm, crush, block, unfollow, rotate, nitro amount and
	/// group.
	/// </summary>
	public static readonly AIInfo[] datas = {
		new AIInfo(0, 25001, ChapterInfoData.CPT_1, 0, 0, 0, 1, "Stale", 0, 0, 0, 3, 1, 0),
		new AIInfo(1, 25002, ChapterInfoData.CPT_1, 1, 1, 0, 2, "Surpass", 0, 0, 0, 3, 1, 0),
		new AIInfo(2, 25003, ChapterInfoData.CPT_1, 2, 2, 0, 3, "Lead", 0, 0, 0, 4, 1, 0),
		new AIInfo(3, 25004, ChapterInfoData.CPT_2, 3, 1, 1, 4, "Stale", 0, 0, 0, 4, 2, 0),
		new AIInfo(4, 25005, ChapterInfoData.CPT_2, 4, 2, 1, 1, "Surpass", 0, 0, 0, 4, 2, 0),
		new AIInfo(5, 25006, ChapterInfoData.CPT_2, 5, 3, 1, 2, "Lead", 1, 0, 0, 4, 2, 0),
		new AIInfo(6, 25007, ChapterInfoData.CPT_3, 6, 2, 2, 3, "Stale", 0, 0, 0, 5, 2, 1),
		new AIInfo(7, 25008, ChapterInfoData.CPT_3, 7, 3, 2, 4, "Surpass", 1, 0, 0, 5, 2, 1),
		new AIInfo(8, 25009, ChapterInfoData.CPT_3, 0, 4, 2, 1, "Lead", 1, 0, 0, 5, 2, 1),
		new AIInfo(9, 25010, ChapterInfoData.CPT_4, 1, 3, 2, 2, "Stale", 0, 1, 0, 5, 3, 1),
		new AIInfo(10, 25011, ChapterInfoData.CPT_4, 2, 4, 2, 3, "Surpass", 1, 0, 0, 5, 3, 1),
		new AIInfo(11, 25012, ChapterInfoData.CPT_4, 3, 5, 2, 4, "Lead", 1, 1, 0, 6, 3, 1),
		new AIInfo(12, 25013, ChapterInfoData.CPT_5, 4, 5, 3, 1, "Stale", 1, 0, 0, 6, 3, 1),
		new AIInfo(13, 25014, ChapterInfoData.CPT_5, 5, 6, 3, 2, "Surpass", 0, 1, 0, 6, 3, 1),
		new AIInfo(14, 25015, ChapterInfoData.CPT_5, 6, 7, 3, 3, "Lead", 1, 1, 0, 6, 3, 1),
		new AIInfo(15, 25016, ChapterInfoData.CPT_6, 7, 6, 3, 4, "Stale", 1, 1, 0, 6, 3, 1),
		new AIInfo(16, 25017, ChapterInfoData.CPT_6, 0, 7, 3, 1, "Surpass", 1, 0, 1, 7, 3, 1),
		new AIInfo(17, 25018, ChapterInfoData.CPT_6, 1, 8, 3, 2, "Lead", 1, 1, 0, 7, 3, 2),
		new AIInfo(18, 25019, ChapterInfoData.CPT_7, 2, 8, 4, 3, "Stale", 1, 1, 1, 7, 3, 2),
		new AIInfo(19, 25020, ChapterInfoData.CPT_7, 3, 9, 4, 4, "Surpass", 1, 1, 0, 7, 4, 2),
		new AIInfo(20, 25021, ChapterInfoData.CPT_7, 4, 10, 4, 1, "Lead", 1, 1, 1, 8, 4, 2),
		new AIInfo(21, 25022, ChapterInfoData.CPT_8, 5, 10, 4, 2, "Stale", 1, 1, 1, 8, 4, 2),
		new AIInfo(22, 25023, ChapterInfoData.CPT_8, 6, 11, 4, 3, "Surpass", 1, 1, 1, 8, 4, 2),
		new AIInfo(23, 25024, ChapterInfoData.CPT_8, 7, 12, 4, 4, "Lead", 1, 1, 1, 8, 4, 2),
		new AIInfo(24, 25025, ChapterInfoData.CPT_9, 0, 12, 5, 1, "Stale", 1, 1, 1, 9, 4, 2),
		new AIInfo(25, 25026, ChapterInfoData.CPT_9, 1, 13, 5, 2, "Surpass", 1, 1, 1, 9, 5, 2),
		new AIInfo(26, 25027, ChapterInfoData.CPT_9, 2, 14, 5, 3, "Lead", 1, 1, 1, 9, -1, 2),
	};
}
