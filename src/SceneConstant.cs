using UnityEngine;

/// <summary>
/// Switches between the hub screens of the common scene and keeps the flags that outlive a scene
/// load.
/// </summary>
public class SceneConstant
{
	public const string SCENE_COMMON = "CommonScene";

	/// <summary>
	/// The hub screen the common scene creates when it starts; the game starts in the garage.
	/// </summary>
	public static int sceneIndex = (int)SceneId.Main;
	
	/// <summary>
	/// Where the garage's Back returns to; -1 means none.
	/// </summary>
	public static int SceneLast = -1;
	
	public static bool isAwardRank = false;
	
	private static CommonController commonController;
	
	/// <summary>
	/// Looked up again after a scene load has destroyed the previous one.
	/// </summary>
	public static CommonController CommonController
	{
		get
		{
			if (null == commonController)
			{
				commonController = (CommonController)Object.FindObjectOfType(typeof(CommonController));
			}
			return commonController;
		}
	}
	
	/// <summary>
	/// The award-rank list turns the award-rank mode on and the level and exam screens turn it
	/// off; the garage keeps it, since a match is started from there.
	/// </summary>
	public static void CreateScene(int index)
	{
		sceneIndex = index;
		if (index != (int)SceneId.Main)
		{
			isAwardRank = (index == (int)SceneId.AwardRank);
		}
		
		switch (index)
		{
		case (int)SceneId.Level:
			LevelController.Create(CommonController);
			break;
		case (int)SceneId.Main:
			CarController.Create(CommonController);
			break;
		case (int)SceneId.CarIntro:
			ExamController.Create(CommonController);
			break;
		case (int)SceneId.AwardRank:
			AwardRankController.Create(CommonController);
			break;
		}
	}
	
	/// <summary>
	/// Hides the current screen (the screens are kept and reactivated by their Create) and
	/// remembers it as the target of the next Back.
	/// </summary>
	public static void ReplaceScene(AbstractController current, int from, int to)
	{
		SceneLast = from;
		current.gameObject.SetActive(false);
		CreateScene(to);
	}
	
	/// <summary>
	/// Loads the common scene through the loading screen; it then opens the screen at index.
	/// </summary>
	public static void ShowCommonScene(int index)
	{
		sceneIndex = index;
		SceneLast = -1;
		isAwardRank = (index == (int)SceneId.AwardRank);
		Constant.ReplaceSceneWithLoading(null, SCENE_COMMON);
	}
}
