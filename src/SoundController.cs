using UnityEngine;

/// <summary>
/// The race's audio, on the race sound prefab: background and replay music, the engine of the
/// watched car, skids, the pickup/checkpoint/kick-out sounds and the road's ambient sources. Music
/// plays only while GameSettings.MusicSwitch is on, the other sounds while SoundSwitch is on.
/// </summary>
public class SoundController : MonoBehaviour
{
	public enum SoundType
	{
		AUDIO_ADDTIME,
		AUDIO_EATN2O,
		AUIDO_OUT
	}

	public float backgroundVolume = 0.6f;

	public EngineSoundController engineSound;

	/// <summary>
	/// One clip per SoundType, in the enum's order.
	/// </summary>
	public AudioClip[] toolSounds;

	public AudioClip skidSound;

	public AudioClip resumeSound;

	public AudioClip playBackMusic;

	private RaceResource res;

	private AudioSource backgroundAudio;

	private AudioSource playBackAudio;

	private AudioSource toolAudio;

	private AudioSource skidAudio;

	private AudioSource resumeAudio;

	private bool skidPlaying;

	private void Awake()
	{
		this.backgroundAudio = this.CreateAudio(null, true);
		this.playBackAudio = this.CreateAudio(this.playBackMusic, true);
		this.toolAudio = this.CreateAudio(null, false);
		this.skidAudio = this.CreateAudio(this.skidSound, true);
		this.resumeAudio = this.CreateAudio(this.resumeSound, false);
	}

	private AudioSource CreateAudio(AudioClip clip, bool loop)
	{
		AudioSource source = base.gameObject.AddComponent<AudioSource>();
		source.clip = clip;
		source.loop = loop;
		return source;
	}

	private bool IsMusicOn()
	{
		return GameSettings.MusicSwitch > 0;
	}

	private bool IsSoundOn()
	{
		return GameSettings.SoundSwitch > 0;
	}

	/// <summary>
	/// Called for the hero car: the road's music and the engine sound of that car.
	/// </summary>
	public void Setup(RaceResource res, WMCar car)
	{
		this.res = res;
		this.backgroundAudio.clip = res.BackgroundMusic;
		this.engineSound.Init(res, car);
	}

	/// <summary>
	/// Game time stopped: the engine, the effects and the road's ambience hold. Music is paused by
	/// the statuses themselves.
	/// </summary>
	public void OnPauseGame()
	{
		this.engineSound.Pause();
		this.toolAudio.Pause();
		this.skidAudio.Pause();
		this.skidPlaying = false;
		for (int i = 0; i < this.res.envSounds.Length; i++)
		{
			this.res.envSounds[i].Pause();
		}
	}

	public void OnResumeGame()
	{
		if (this.IsSoundOn())
		{
			this.engineSound.Play();
			for (int i = 0; i < this.res.envSounds.Length; i++)
			{
				this.res.envSounds[i].Play();
			}
		}
	}

	public void PlayToolSound(SoundController.SoundType type)
	{
		if (this.IsSoundOn())
		{
			this.toolAudio.clip = this.toolSounds[(int)type];
			this.toolAudio.Play();
		}
	}

	public void StopToolSound()
	{
		this.toolAudio.Stop();
	}

	/// <summary>
	/// Called every grounded wheel step: starts the loop once and keeps its volume at the drift's
	/// strength, or stops it.
	/// </summary>
	public void PlaySkid(bool play, float volume)
	{
		if (play && this.IsSoundOn())
		{
			this.skidAudio.volume = volume;
			if (!this.skidPlaying)
			{
				this.skidPlaying = true;
				this.skidAudio.Play();
			}
		}
		else if (this.skidPlaying)
		{
			this.skidPlaying = false;
			this.skidAudio.Stop();
		}
	}

	public void PlayEnvSounds()
	{
		if (this.IsSoundOn())
		{
			for (int i = 0; i < this.res.envSounds.Length; i++)
			{
				this.res.envSounds[i].Play();
			}
		}
	}

	public void PlayResumeSound()
	{
		if (this.IsSoundOn())
		{
			this.resumeAudio.Play();
		}
	}

	public void StopResumeSound()
	{
		this.resumeAudio.Stop();
	}

	public void PlayBackgroundMusic(bool loop)
	{
		this.backgroundAudio.loop = loop;
		if (this.IsMusicOn())
		{
			this.backgroundAudio.Play();
		}
	}

	public void PauseBackgroundMusic()
	{
		this.backgroundAudio.Pause();
	}

	/// <summary>
	/// Music switched off in the pause window stays off.
	/// </summary>
	public void ResumeBackgroundMusic()
	{
		if (this.IsMusicOn())
		{
			this.backgroundAudio.Play();
		}
	}

	public void StopBackgroundMusic()
	{
		this.backgroundAudio.Stop();
	}

	/// <summary>
	/// Sets whichever music plays, race or replay.
	/// </summary>
	public void SetBackgroundMusicVol(float vol)
	{
		this.backgroundAudio.volume = vol;
		this.playBackAudio.volume = vol;
	}

	public void PlayPlayBackMusic(bool loop)
	{
		this.playBackAudio.loop = loop;
		if (this.IsMusicOn())
		{
			this.playBackAudio.Play();
		}
	}

	public void PausePlayBackMusic()
	{
		this.playBackAudio.Pause();
	}

	public void ResumePlayBackMusic()
	{
		if (this.IsMusicOn())
		{
			this.playBackAudio.Play();
		}
	}

	public void StopPlayBackMusic()
	{
		this.playBackAudio.Stop();
	}

	/// <summary>
	/// Stops every sound of the road and the cars; the music goes on at the volume the caller sets.
	/// </summary>
	public void StopAll()
	{
		this.engineSound.Stop();
		this.toolAudio.Stop();
		this.resumeAudio.Stop();
		this.skidAudio.Stop();
		this.skidPlaying = false;
		for (int i = 0; i < this.res.envSounds.Length; i++)
		{
			this.res.envSounds[i].Stop();
		}
	}
}
