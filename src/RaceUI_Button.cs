/*
 * Shows or hides the widget's game object, caching it on first use and skipping redundant
 * SetActive calls.
 */
using UnityEngine;

public class RaceUI_Button : AbstractWidget
{
	public RaceUI_Button()
	{
	}

	public void SetActive(bool show)
	{
		if (cachedGameObject == null)
		{
			cachedGameObject = gameObject;
		}
		if (cachedGameObject.activeSelf != show)
		{
			cachedGameObject.SetActive(show);
		}
	}
}
