/*
 * Checks how saved progress changes. A record saved on a level sets its best time, stars and skill
 * points; skill points open ranks and chapters; exam passes grant ranks. The constructor and
 * Dispose both start a new game, so each test begins from empty progress and leaves it empty.
 * GameRestart.Restart reloads from storage to show each change was saved. Hero builds the only
 * input SaveRecord is given here: a register with a standing, 0 for first, and a total time.
 */
using System;
using Xunit;

// Chapters, levels and rank: what a passed race (LevelInfo.SaveRecord, as the result screen calls it), skill
// points and exams change, and that it lasts across a restart.
public class ProgressTests : IDisposable
{
	public ProgressTests()
	{
		GameRestart.NewGame();
	}

	public void Dispose()
	{
		GameRestart.NewGame();
	}

	static RaceRegister Hero(int standing, float totalTime)
	{
		RaceRegister hero = new RaceRegister(null, 0);
		hero.standing = standing;
		hero.totalTime = totalTime;
		return hero;
	}

	[Fact]
	public void APassedLevelKeepsItsRecordAndStarsAndEarnsSkillForNewStarsOnly()
	{
		LevelInfo timed = LevelInfoData.datas[1];
		Assert.Equal(0f, timed.RecordTime);
		// 130 s on the timed level gives two stars and 200 skill points; 110 s gives the third
		// star, and only that new star adds 100, to 300.
		timed.SaveRecord(Hero(3, 130f));
		Assert.Equal(130f, timed.RecordTime);
		Assert.Equal(2, timed.UnlockStars);
		Assert.Equal(200, ArchiveInfoManager.SkillPoint);
		timed.SaveRecord(Hero(3, 110f));
		Assert.Equal(3, timed.UnlockStars);
		Assert.Equal(300, ArchiveInfoManager.SkillPoint);

		// At six levels per chapter, index CPT_2 * 6 + 2 is the third level of chapter CPT_2.
		LevelInfo ranked = LevelInfoData.datas[ChapterInfoData.CPT_2 * 6 + 2];
		// Second place (standing 1) earns two stars; the skill added, 2 * 100 * 2 = 400, brings
		// the total to 700.
		ranked.SaveRecord(Hero(1, 200f));
		Assert.Equal(2, ranked.UnlockStars);
		Assert.Equal(300 + 2 * 100 * 2, ArchiveInfoManager.SkillPoint);
		Assert.Equal(3, ChapterInfoData.datas[ChapterInfoData.CPT_1].StarCount);
		Assert.Equal(2, ChapterInfoData.datas[ChapterInfoData.CPT_2].StarCount);

		GameRestart.Restart();
		Assert.Equal(110f, LevelInfoData.datas[1].RecordTime);
		Assert.Equal(3, LevelInfoData.datas[1].UnlockStars);
		Assert.Equal(700, ArchiveInfoManager.SkillPoint);
	}

	[Fact]
	public void TheNewestLevelOfAChapterOpensTheNextUpToSix()
	{
		ChapterInfo chapter = ChapterInfoData.datas[ChapterInfoData.CPT_3];
		Assert.True(chapter.IsLocked());
		// A locked chapter reads -1.
		Assert.Equal(-1, chapter.CurrentUnlockLevel);
		chapter.UnlockChapterImmidietly(null);
		Assert.False(chapter.IsLocked());
		// Passing level 2 before level 0 leaves the open level at 0: only a pass of the newest
		// open level moves it on.
		chapter.LevelInfos[2].SaveRecord(Hero(2, 100f));
		Assert.Equal(0, chapter.CurrentUnlockLevel);
		foreach (LevelInfo level in chapter.LevelInfos)
		{
			level.SaveRecord(Hero(2, 100f));
		}
		// Passing all six in order moves it to 6, past the last index, and a later pass of level 0
		// keeps it there.
		Assert.Equal(6, chapter.CurrentUnlockLevel);
		chapter.LevelInfos[0].SaveRecord(Hero(0, 90f));
		Assert.Equal(6, chapter.CurrentUnlockLevel);
		GameRestart.Restart();
		Assert.Equal(6, ChapterInfoData.datas[ChapterInfoData.CPT_3].CurrentUnlockLevel);
		Assert.True(ChapterInfoData.datas[ChapterInfoData.CPT_4].IsLocked());
	}

	[Fact]
	public void SkillPointsOnlyRiseAndARankOpensChaptersUpToItsOwn()
	{
		// The thresholds: 999 points is still rank 0, 1000 reaches rank 1, 5000 rank 2, and a
		// million the top rank 9.
		Assert.Equal(0, ArchiveInfoManager.GetArchivementBySkillPoint(999).Id);
		Assert.Equal(1, ArchiveInfoManager.GetArchivementBySkillPoint(1000).Id);
		Assert.Equal(2, ArchiveInfoManager.GetArchivementBySkillPoint(5000).Id);
		Assert.Equal(9, ArchiveInfoManager.GetArchivementBySkillPoint(1000000).Id);
		// The setter ignores a lower value: after 600, setting 300 leaves 600.
		ArchiveInfoManager.SkillPoint = 600;
		ArchiveInfoManager.SkillPoint = 300;
		Assert.Equal(600, ArchiveInfoManager.SkillPoint);
		// 900 points keep chapter index 1 shut; 100 more reach rank 1 at 1000 and open it, but not
		// index 2.
		ArchiveInfoManager.AddSkillPoint(300);
		Assert.False(ChapterInfoData.datas[0].IsLocked());
		Assert.True(ChapterInfoData.datas[1].IsLocked());
		ArchiveInfoManager.AddSkillPoint(100);
		Assert.Equal(1, ArchiveInfoManager.GetCurrentArchivement().Id);
		Assert.False(ChapterInfoData.datas[1].IsLocked());
		Assert.True(ChapterInfoData.datas[2].IsLocked());
		GameRestart.Restart();
		Assert.Equal(1000, ArchiveInfoManager.SkillPoint);
		Assert.False(ChapterInfoData.datas[1].IsLocked());
	}

	[Fact]
	public void APassedExamEarnsItsRankAndOpensTheChaptersUpToIt()
	{
		LevelInfo exam = LevelInfoManager.GetExamChapter().LevelInfos[2];
		// Passing the exam at index 2 grants rank 3 by exam, sets skill points to that rank's
		// value and opens chapters up to index 3.
		exam.SaveRecord(Hero(0, 100f));
		Assert.True(ArchiveInfoData.datas[3].IsObtainedByExam);
		Assert.Equal(1, ArchiveInfoManager.PassCount);
		Assert.Equal(ArchiveInfoData.datas[3].SkillPoint, ArchiveInfoManager.SkillPoint);
		Assert.False(ChapterInfoData.datas[3].IsLocked());
		Assert.True(ChapterInfoData.datas[4].IsLocked());
		// Another exam pass adds to the pass count but leaves skill points at rank 3's value.
		LevelInfoManager.GetExamChapter().LevelInfos[0].SaveRecord(Hero(0, 100f));
		Assert.Equal(2, ArchiveInfoManager.PassCount);
		Assert.Equal(ArchiveInfoData.datas[3].SkillPoint, ArchiveInfoManager.SkillPoint);
		GameRestart.Restart();
		Assert.True(ArchiveInfoData.datas[3].IsObtainedByExam);
		Assert.Equal(2, ArchiveInfoManager.PassCount);
		Assert.False(ChapterInfoData.datas[3].IsLocked());
	}
}
