using UnityEngine;
using System.Collections;

/// <summary>
/// The loading screen: shows PreloadView's progress, loads the named scene and stays over it
/// until the new scene's resources are awake.
/// </summary>
public class LoadingController : AbstractController
{
	private const int PROGRESS_STEP = 10;
	
	private static LoadingController instance;
	
	private PreloadView preloadView;
	private string sceneName;
	
	private void Awake()
	{
		preloadView = GetComponent<PreloadView>();
		// Survives the scene load it starts.
		DontDestroyOnLoad(gameObject);
	}
	
	/// <summary>
	/// The loading screen has no way back.
	/// </summary>
	public override void Back(GameObject button)
	{
	}
	
	/// <summary>
	/// Releases the loading screen and the atlas it holds; the loaded scene calls this once its
	/// resources are set up.
	/// </summary>
	public static void ClearAtlas()
	{
		if (null != instance)
		{
			instance.preloadView.RefreshProgress(100);
			instance.Remove(true);
			instance = null;
		}
	}
	
	public static void Create(AbstractController current, string sceneName)
	{
		if (null != current)
		{
			current.gameObject.SetActive(false);
		}
		ClearAtlas();
		instance = ((GameObject)Instantiate(Resources.Load("Prefab/View/ViewLoading"))).GetComponent<LoadingController>();
		instance.sceneName = sceneName;
	}
	
	/// <summary>
	/// Counts up one step a frame, loads the scene at 90 and clears itself a frame after the load
	/// when the new scene did not.
	/// </summary>
	private IEnumerator Load()
	{
		for (int progress = 0; progress < 90; progress += PROGRESS_STEP)
		{
			preloadView.RefreshProgress(progress);
			yield return null;
		}
		preloadView.RefreshProgress(90);
		yield return null;
		
		Application.LoadLevel(sceneName);
		yield return null;
		
		if (this == instance)
		{
			ClearAtlas();
		}
	}
	
	private void Start()
	{
		PushView(this);
		AudioUtil.PlaySoundEffect(preloadView.soundLoading);
		UMengConstant.CheckFirstIntoLoading();
		StartCoroutine(Load());
	}
}
