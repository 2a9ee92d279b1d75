using UnityEngine;

/// <summary>
/// Menu music and sound effects, following the player's music and sound switches.
/// </summary>
public class AudioUtil
{
	/// <summary>
	/// The menu music plays on the object tagged "SoundBackground", as NewPauseView expects.
	/// </summary>
	private static AudioSource BackgroundMusic
	{
		get
		{
			GameObject go = GameObject.FindGameObjectWithTag("SoundBackground");
			return (null != go) ? go.audio : null;
		}
	}

	public static void PlayBackgroundMusic()
	{
		AudioSource music = BackgroundMusic;
		if (null != music && GameSettings.MusicSwitch > 0 && !music.isPlaying)
		{
			music.Play();
		}
	}

	public static void StopBackgroundMusic()
	{
		AudioSource music = BackgroundMusic;
		if (null != music)
		{
			music.Stop();
		}
	}

	public static void PlaySoundEffect(AudioClip clip)
	{
		if (GameSettings.SoundSwitch > 0)
		{
			NGUITools.PlaySound(clip, NGUITools.soundVolume);
		}
	}
}
