/// <summary>
/// The level of an award-rank match: a rank race on the match's track, direction and laps (its
/// car limit stays with the EntityAwardRank). Its record is the player's best time in the match
/// (-1 for none), not a level record.
/// </summary>
public class LevelInfoMatch : LevelInfo
{
	public LevelInfoMatch(int id, int gid, int matchId, int chapterId, int trackId, int trackDir, int trackLap, int recordTime)
		: base(id, gid, chapterId, 0, ModeInfoData.RACE_RANK, trackId, trackDir, trackLap, 0f, 0f, 0f, LevelInfoData.NO_LIMIT, ShopInfoData.GOOD_TKT_FREE)
	{
		this.mRecordTime = recordTime;
	}
}
