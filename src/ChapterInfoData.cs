/*
 * The static table of chapters, indexed by the CPT_ constants so that datas[id].Id equals id. It
 * holds ten entries, and _ID_MAX is 10. Building the table creates every ChapterInfo, and each one
 * reads its lock state from PlayerPrefs at that moment.
 */
using UnityEngine;

public class ChapterInfoData {
	public const int CPT_TYPE_NORMAL = 0;
	public const int CPT_TYPE_EXAM = 1;
	
	public const int CPT_1 = 0;
	public const int CPT_2 = CPT_1 + 1;
	public const int CPT_3 = CPT_2 + 1;
	public const int CPT_4 = CPT_3 + 1;
	public const int CPT_5 = CPT_4 + 1;
	public const int CPT_6 = CPT_5 + 1;
	public const int CPT_7 = CPT_6 + 1;
	public const int CPT_8 = CPT_7 + 1;
	public const int CPT_9 = CPT_8 + 1;
	public const int CPT_EXAM = CPT_9 + 1;
	public const int _ID_MAX = CPT_EXAM + 1;
	
	public ChapterInfoData () {
	}
	
	/// <summary>
	/// Each entry's arguments are, in order: id, GID, name string id, hint string id, chapter type,
	/// shop info id and rank id. Name, hint and shop ids each rise by one per chapter.
	/// </summary>
	public readonly static ChapterInfo[] datas = new ChapterInfo[]{
		new ChapterInfo (CPT_1, 10001, 350, 
		                 360, CPT_TYPE_NORMAL, 53, 0), //1
		new ChapterInfo (CPT_2, 10002, 351, 
		                 361, CPT_TYPE_NORMAL, 54, 1), //2
		new ChapterInfo (CPT_3, 10003, 352, 
		                 362, CPT_TYPE_NORMAL, 55, 2), //3
		new ChapterInfo (CPT_4, 10004, 353, 
		                 363, CPT_TYPE_NORMAL, 56, 3), //4	
		new ChapterInfo (CPT_5, 10005, 354, 
		                 364, CPT_TYPE_NORMAL, 57, 4), //5	
		new ChapterInfo (CPT_6, 10006, 355, 
		                 365, CPT_TYPE_NORMAL, 58, 5), //6
		new ChapterInfo (CPT_7, 10007, 356, 
		                 366, CPT_TYPE_NORMAL, 59, 6), //7
		new ChapterInfo (CPT_8, 10008, 357, 
		                 367, CPT_TYPE_NORMAL, 60, 7), //8
		new ChapterInfo (CPT_9, 10009, 358, 
		                 368, CPT_TYPE_NORMAL, 61, 8), //9		
		new ChapterInfo (CPT_EXAM, 10010, 359,
		                 369, CPT_TYPE_EXAM, 62, 0) //10		
	};
}
