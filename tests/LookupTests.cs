/*
 * Walks every car id, chapter and level, plus one shop tab. Assert.Same checks that each manager
 * look-up returns the same object held in the data tables, not just an equal copy. Each test
 * starts from NewGame. GameRestart.Restart is different: it reloads the tables and PlayerPrefs
 * from the same data folder, which is how the test checks that a saved choice is kept.
 */
using System;
using System.Linq;
using Xunit;

// The look-ups the screens and the race start rest on: cars, upgrades, paints, levels, rivals and shop tabs, and the
// player's choices kept across a restart.
public class LookupTests : IDisposable
{
	public LookupTests()
	{
		GameRestart.NewGame();
	}

	public void Dispose()
	{
		GameRestart.NewGame();
	}

	[Fact]
	public void EveryCarFindsItsShopRowsUpgradesAndPaints()
	{
		for (int id = 0; id < CarInfoData._ID_MAX; id++)
		{
			CarInfo car = CarInfoManager.GetCarInfoById(id);
			Assert.Equal(id, car.Id);
			Assert.Same(car, CarInfoManager.GetCarInfoByGID(car.GID));
			Assert.Equal("SHOP_CAR", car.BuyShopInfo.ShopType);
			Assert.Equal(car.GID, car.BuyShopInfo.GID);
			Assert.Equal("SHOP_TRYCAR", car.TryShopInfo.ShopType);
			// There is one upgrade row for each level from 0 to LEVEL_MAX, hence LEVEL_MAX + 1.
			Assert.Equal(UpgradeInfoData.LEVEL_MAX + 1, car.UpgradeInfos.Length);
			Assert.All(car.UpgradeInfos, u => Assert.Equal(id, u.CarId));
			Assert.True(car.MaxMaxSpeed > car.BaseMaxSpeed);
			Assert.All(car.PaintArray, p => Assert.Equal(id, p.CarId));
		}
		// GID 1 matches no car, and the look-up gives null rather than throwing.
		Assert.Null(CarInfoManager.GetCarInfoByGID(1));
	}

	[Fact]
	public void ChaptersHoldTheirLevelsAndTheChosenLevelIsKept()
	{
		for (int c = 0; c < ChapterInfoData._ID_MAX; c++)
		{
			var levels = ChapterInfoData.datas[c].LevelInfos;
			// The exam chapter holds 9 levels and every other chapter 6; each level's Index counts
			// up from 0 in list order.
			Assert.Equal(c == ChapterInfoData.CPT_EXAM ? 9 : 6, levels.Count);
			Assert.Equal(Enumerable.Range(0, levels.Count), levels.Select(l => l.Index));
			Assert.All(levels, l => Assert.Same(l, LevelInfoManager.GetLevelInfoById(l.Id)));
		}
		LevelInfoManager.SetSelectedLevelInfo(20);
		// Restart keeps the data folder, so the saved selection of level 20 is read back.
		GameRestart.Restart();
		Assert.Equal(20, LevelInfoManager.GetSelectedLevelInfo().Id);
	}

	[Fact]
	public void EveryLevelHasRivalsAndEliminationHasSeven()
	{
		foreach (LevelInfo level in LevelInfoData.datas)
		{
			AIInfo[] rivals = AIInfoManager.GetAIInfosByLevelId(level.Id);
			Assert.NotEmpty(rivals);
			// An Overtake race needs at least seven rivals; the message names the failing level.
			if (level.RaceType.Id == (int)Constant.RaceType.EnumType.Overtake)
			{
				Assert.True(rivals.Length >= 7, "level " + level.Id);
			}
		}
	}

	[Fact]
	public void AShopTabListsItsRowsInTableOrder()
	{
		var upgrades = ShopInfoManager.GetShopInfoByShopType(ShopInfoManager.ShopType.SHOP_URD.ToString());
		Assert.Equal(Enumerable.Range(ShopInfoData.GOOD_RUD_0, 9), upgrades.Select(s => s.Id));
		// An unknown shop type gives an empty list, not null.
		Assert.Equal(3, ShopInfoManager.GetShopInfoByShopType("SHOP_N2O").Count);
		Assert.Empty(ShopInfoManager.GetShopInfoByShopType("SHOP_NONE"));
	}
}
