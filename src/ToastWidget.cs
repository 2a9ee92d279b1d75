using UnityEngine;

/// <summary>
/// A short message over the screen that goes away by itself.
/// </summary>
public class ToastWidget : AbstractWidget
{
	/// <summary>
	/// Seconds of real time, so that a toast shown while the race is paused goes away too.
	/// </summary>
	private const float DURATION = 2f;

	public UILabel labelMsg;

	private float timeHide;

	/// <summary>
	/// Shown under the object tagged "PanelRoot".
	/// </summary>
	public static void Toast(string msg)
	{
		Toast(GameObject.FindGameObjectWithTag("PanelRoot"), msg);
	}

	public static void Toast(GameObject parent, string msg)
	{
		GameObject go = (GameObject)Instantiate(Resources.Load("Prefab/Widget/WidgetToast"));
		if (null != parent)
		{
			go.transform.parent = parent.transform;
		}
		go.transform.localPosition = Vector3.zero;
		go.transform.localScale = Vector3.one;

		ToastWidget toast = go.GetComponent<ToastWidget>();
		toast.labelMsg.text = msg;
		toast.timeHide = Time.realtimeSinceStartup + DURATION;
	}

	private void Update()
	{
		if (Time.realtimeSinceStartup >= this.timeHide)
		{
			Destroy(gameObject);
		}
	}
}
