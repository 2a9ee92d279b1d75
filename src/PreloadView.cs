/*
 * Shows a localized loading caption once the view starts, and a percentage label that callers
 * refresh.
 */
using UnityEngine;

public class PreloadView : AbstractView
{
	public UILabel labelLoading;
	
	public UILabel labelProgress;
	
	public AudioClip soundLoading;
	
	public void RefreshProgress (int progress) {
		labelProgress.text = progress + "%";
	}
	
	void Start () {
		labelLoading.text = i18n.GetString(19);
	}

}
