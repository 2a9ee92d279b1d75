/*
 * Drives the main pause menu. The resume, restart and quit buttons call delegates set by the
 * caller. The music and sound toggles flip local flags, save them to GameSettings and show the
 * matching on or off widget. Start wires the buttons and fills the labels from i18n, then Init
 * reads the saved switches.
 */
using System.Text;
using UnityEngine;
using System.Security.Cryptography;
using LitJson;

public class NewPauseView : AbstractView
{
	public LabelButtonWidget btnResume;
	public LabelButtonWidget btnRestart;
	public LabelButtonWidget btnQuit;
	
	public ImageButtonWidget widgetSoundOn;
	public ImageButtonWidget widgetSoundOff;
	public ImageButtonWidget widgetMusicOn;
	public ImageButtonWidget widgetMusicOff;

	public UILabel labelBackgroundMusic;
	public UILabel labelSound;
	public UILabel labelTitle;
	
	public UILabel labelBgMusicOnOn;
	public UILabel labelBgMusicOnOff;
	public UILabel labelBgMusicOffOn;
	public UILabel labelBgMusicOffOff;
	public UILabel labelSoundOnOn;
	public UILabel labelSoundOnOff;
	public UILabel labelSoundOffOn;
	public UILabel labelSoundOffOff;
	
	
	public UIEventListener.VoidDelegate delResume;
	public UIEventListener.VoidDelegate delRestart;
	public UIEventListener.VoidDelegate delQuit;

	
	/// <summary>
	/// Found by the SoundBackground tag in Start; it may be null, which MusicChange checks before
	/// stopping it.
	/// </summary>
	private GameObject soundBackground;
	
	private bool bMusicOn;
	private bool bSoundOn;
	
	private void Init()
	{
		// Any positive switch counts as on, so a stored 2 still reads as on; zero or below reads
		// as off.
		if(GameSettings.SoundSwitch > 0)
		{
			bSoundOn = true;
		}
		else
		{
			bSoundOn = false;
		}
		
		if(GameSettings.MusicSwitch > 0)
		{
			bMusicOn = true;
		}
		else
		{
			bMusicOn = false;
		}
		
		btnRestart.gameObject.SetActive(true);
		widgetMusicOn.gameObject.SetActive(bMusicOn);
		widgetMusicOff.gameObject.SetActive(!bMusicOn);
		widgetSoundOn.gameObject.SetActive(bSoundOn);
		widgetSoundOff.gameObject.SetActive(!bSoundOn);
	}
	
	/// <summary>
	/// Both the on and off widgets call this, so a click on either simply inverts the current
	/// state. Turning music back on only sets the switch; playback is not restarted here.
	/// </summary>
	void MusicChange(GameObject obj)
	{
		bMusicOn = !bMusicOn;
		widgetMusicOn.gameObject.SetActive(bMusicOn);
		widgetMusicOff.gameObject.SetActive(!bMusicOn);
		
		if(bMusicOn)
		{
			GameSettings.MusicSwitch = 1;
		}
		else
		{
			if (null != soundBackground)
            {
                soundBackground.audio.Stop();      
            }
			GameSettings.MusicSwitch = 0;
		}
	}
	
	void SoundChange(GameObject obj)
	{
		bSoundOn = !bSoundOn;
		widgetSoundOn.gameObject.SetActive(bSoundOn);
		widgetSoundOff.gameObject.SetActive(!bSoundOn);
		
		if(bSoundOn)
		{	
			NGUITools.soundVolume = 1.0f;
			GameSettings.SoundSwitch = 1;
		}
		else
		{
			// Muting also sets NGUI's sound volume to zero, not just the stored switch, so UI
			// sounds go silent at once.
			NGUITools.soundVolume = 0.0f;
			GameSettings.SoundSwitch = 0;
		}
	}
	
	void Start()
	{
		soundBackground = GameObject.FindGameObjectWithTag("SoundBackground");
		
		btnResume.SetDelegate(delResume);
		btnResume.SetLabel(121);
		btnRestart.SetDelegate(delRestart);
		btnRestart.SetLabel(123);
		btnQuit.SetDelegate(delQuit);
		btnQuit.SetLabel(122);
		
		widgetMusicOn.SetDelegate(MusicChange);
		widgetMusicOff.SetDelegate(MusicChange);
		widgetSoundOn.SetDelegate(SoundChange);
		widgetSoundOff.SetDelegate(SoundChange);
		
		labelBackgroundMusic.text = i18n.GetString(258);
		labelSound.text = i18n.GetString(259);
		labelTitle.text = i18n.GetString(2);
		
		labelBgMusicOnOn.text = i18n.GetString(264);
		labelBgMusicOnOff.text = i18n.GetString(265);
		labelBgMusicOffOn.text = i18n.GetString(264);
		labelBgMusicOffOff.text = i18n.GetString(265);
		labelSoundOnOn.text = i18n.GetString(264);
		labelSoundOnOff.text = i18n.GetString(265);
		labelSoundOffOn.text = i18n.GetString(264);
		labelSoundOffOff.text = i18n.GetString(265);
		
		// Init runs last, after the delegates and labels are set, so the toggle widgets start out
		// matching the saved switches.
		Init();
	}
}
