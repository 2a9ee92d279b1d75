/*
 * Loads the help view prefab and keeps its close callback in a static field. Close waits 0.2
 * seconds, then CloseInvoke runs the callback and removes the view; Back removes first, then runs
 * it.
 */
using UnityEngine;

public class HelpController : AbstractController
{
	private HelpView helpView;

	/// <summary>
	/// Static, so each Create replaces the callback for every open help view.
	/// </summary>
	private static UIEventListener.VoidDelegate delOnBack;

	private void Awake()
	{
		helpView = GetComponent<HelpView>();
		helpView.delBack = Close;
	}

	public override void Back(GameObject button)
	{
		Remove();
		if (delOnBack != null)
		{
			delOnBack(null);
		}
	}

	private void Close(GameObject obj)
	{
		// Invoke looks the method up by name, so renaming CloseInvoke silently stops the delayed
		// close.
		Invoke("CloseInvoke", 0.2f);
	}

	protected void CloseInvoke()
	{
		if (delOnBack != null)
		{
			delOnBack(null);
		}
		Remove();
	}

	public static AbstractController Create(UIEventListener.VoidDelegate delOnBack)
	{
		GameObject gameObject = (GameObject)Object.Instantiate(Resources.Load("Prefab/View/ViewHelp"));
		Init(delOnBack);
		return gameObject.GetComponent<HelpController>();
	}

	private static void Init(UIEventListener.VoidDelegate del)
	{
		delOnBack = del;
	}

	private void Start()
	{
	}
}
