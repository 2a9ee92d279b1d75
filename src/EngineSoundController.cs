/*
 * Drives a car's engine audio from its speed, braking, drift and nitro state. Init must run first:
 * it adds four AudioSources (engine, turbo, exhaust, gear shift), loads their clips from
 * engineSounds and computes a per-car pitch scale through Reset. Each Update then runs
 * engineSoundUpdate, which follows the race status. During Ready it plays a start clip after 1.5
 * seconds, and on WaitPB it resets and silences the engine. While Racing it splits speed into four
 * bands, switches the engine clip and plays a shift sound when the band or brake state changes,
 * and sets pitch and volume every frame.
 */
using UnityEngine;

public class EngineSoundController : MonoBehaviour
{
	/// <summary>
	/// Values double as indices into engineSounds, so the array must list clips in this order.
	/// GetGearShiftAudio hard-codes 9 and 10, the two GEAR_SHIFT entries.
	/// </summary>
	public enum EngineSoundType
	{
		EAUDIO_IDLE_1000,
		EAUDIO_EXHAUST_4000,
		EAUDIO_ONVERYLOW_3000,
		EAUDIO_ONLOW_4000,
		EAUDIO_ONMID_5000,
		EAUDIO_ONHIGH_7000,
		EAUDIO_OFFLOW_3000,
		EAUDIO_OFFMID_5000,
		EAUDIO_OFFHIGH_8000,
		EAUDIO_GEAR_SHIFT,
		EAUDIO_GEAR_SHIFT_DOWN,
		EAUDIO_TURBO_LOOP,
		EAUDIO_TURBO_OFF,
		EAUDIO_VALTOMU,
		EAUDIO_COUNT
	}

	private const float GEAR_SHIFT_INTERRUPT_TIME = 0.12f;

	public AudioClip[] engineSounds;

	public float engineVolume = 1f;

	/// <summary>
	/// Upper bounds of the speed-to-top-speed ratio for bands 1–3; anything at or above the last
	/// bound is band 4. A car at 0.6 of top speed is in band 3.
	/// </summary>
	private float[] gearShiftRatio = new float[]
	{
		0.2f,
		0.5f,
		0.9f
	};

	private AudioSource turboAudio;

	private AudioSource engineAudio;

	private AudioSource gearShiftAudio;

	private AudioSource exhaustAudio;

	private RaceResource raceResource;

	private RaceManager raceManager;

	private WMCar wmCar;

	/// <summary>
	/// Band of the last clip switch. Reset sets it to 0, so the first racing frame always starts a
	/// clip.
	/// </summary>
	private int currentGear;

	private bool waitForStart;

	private float valtomuTime;

	/// <summary>
	/// 0 for throttle, 1 for braking without drift. Compared with oldbrakestate, it flags the frame
	/// on which the state flips, which forces a clip restart even within the same band.
	/// </summary>
	private int brakestate;

	private int oldbrakestate;

	private int pitchStep;

	/// <summary>
	/// Per-car multiplier in 0.8–1.1, set by Reset from the car's top speed and applied to throttle
	/// pitches.
	/// </summary>
	private float carSpeedSpanScale;

	/// <summary>
	/// Clip queued for playEngineSound to start after the shift pause.
	/// </summary>
	private EngineSoundController.EngineSoundType soundType;

	private float engineRatio;

	private void engineSoundUpdate()
	{
		// Outside normal mode, every sound plays at a fifth of its volume.
		if (RaceManager.IsNormal)
		{
			this.engineRatio = 1f;
		}
		else
		{
			this.engineRatio = 0.2f;
		}
		if (this.raceManager.Status == RaceStatus.Ready)
		{
			this.engineVolume = 0.64f;
			this.valtomuTime += RealTime.deltaTime;
			// waitForStart stays true until the start clip has played, and the racing branch below
			// is skipped while it is true.
			if (this.waitForStart)
			{
				if (this.valtomuTime >= 1.5f)
				{
					this.waitForStart = false;
					this.engineAudio.clip = this.GetEngineAudio(EngineSoundController.EngineSoundType.EAUDIO_VALTOMU);
					this.engineAudio.Play();
					this.valtomuTime = 0f;
				}
			}
			else
			{
				this.engineAudio.pitch = this.carSpeedSpanScale;
			}
		}
		else if (this.raceManager.Status == RaceStatus.WaitPB)
		{
			// Reset sets waitForStart to true, but it is cleared straight away here, so after
			// WaitPB the Ready phase does not replay the start clip.
			this.Reset();
			this.waitForStart = false;
			this.engineVolume = 0.64f;
			this.engineAudio.volume = this.engineVolume * this.engineRatio;
			this.engineAudio.Stop();
		}
		else if (!this.waitForStart)
		{
			if (this.raceManager.Status == RaceStatus.Racing)
			{
				// For example, 120 km/h with a top speed of 200 gives 0.6, which is band 3.
				float speedRatio = this.wmCar.carSpeedKM / this.wmCar.topSpeed;
				this.valtomuTime += Time.deltaTime;
				if (!this.wmCar.carBrake || (this.wmCar.carBrake && this.wmCar.IsDrift))
				{
					// These still hold the previous frame's values, so the turbo and exhaust loops
					// restart one frame after the brake state changed.
					if (this.oldbrakestate != this.brakestate)
					{
						this.turboAudio.clip = this.GetEngineAudio(EngineSoundController.EngineSoundType.EAUDIO_TURBO_LOOP);
						this.turboAudio.loop = true;
						this.turboAudio.Play();
						this.exhaustAudio.clip = this.GetEngineAudio(EngineSoundController.EngineSoundType.EAUDIO_EXHAUST_4000);
						this.exhaustAudio.loop = true;
						this.exhaustAudio.Play();
					}
					this.oldbrakestate = this.brakestate;
					this.brakestate = 0;
					if (speedRatio < this.gearShiftRatio[0])
					{
						// On the frame the throttle resumes, oldbrakestate is 1 and brakestate is
						// 0, so the clip restarts even if the band is unchanged.
						if (this.currentGear != 1 || this.oldbrakestate != this.brakestate)
						{
							this.engineAudio.clip = this.GetEngineAudio(EngineSoundController.EngineSoundType.EAUDIO_ONVERYLOW_3000);
							this.engineAudio.Play();
							this.currentGear = 1;
						}
						// With speedRatio 0.1 and a scale of 1.0 the pitch is 0.6, rising to 0.8
						// at the top of the band.
						this.engineAudio.pitch = (speedRatio * 2f + 0.4f) * this.carSpeedSpanScale;
						this.turboAudio.volume = 0.1f * this.engineRatio;
						this.exhaustAudio.volume = 0.05f * this.engineRatio;
						this.engineAudio.volume = this.engineVolume * this.engineRatio;
					}
					else if (speedRatio < this.gearShiftRatio[1])
					{
						if (this.currentGear != 2 || this.oldbrakestate != this.brakestate)
						{
							// Stopping the engine and starting the new clip 0.12 s later leaves a
							// short silent gap while the gear-shift sound plays.
							this.engineAudio.Stop();
							this.soundType = EngineSoundController.EngineSoundType.EAUDIO_ONLOW_4000;
							base.Invoke("playEngineSound", 0.12f);
							this.PlayGearShifAudio();
							this.currentGear = 2;
						}
						// Each band starts its pitch low again: 0.5 at its bottom edge here, so
						// crossing 0.2 drops the pitch from 0.8 to 0.5, times the scale.
						this.engineAudio.pitch = (speedRatio - this.gearShiftRatio[0] + 0.5f) * this.carSpeedSpanScale;
						this.turboAudio.volume = 0.2f * this.engineRatio;
						this.exhaustAudio.volume = 0.06f * this.engineRatio;
						this.engineAudio.volume = this.engineVolume * this.engineRatio;
					}
					else if (speedRatio < this.gearShiftRatio[2])
					{
						if (this.currentGear != 3 || this.oldbrakestate != this.brakestate)
						{
							this.engineAudio.Stop();
							this.soundType = EngineSoundController.EngineSoundType.EAUDIO_ONMID_5000;
							base.Invoke("playEngineSound", 0.12f);
							this.PlayGearShifAudio();
							this.currentGear = 3;
						}
						// This band runs from 0.6 at a ratio of 0.5 up to 1.0 at 0.9, times the
						// scale.
						this.engineAudio.pitch = (speedRatio - this.gearShiftRatio[1] + 0.6f) * this.carSpeedSpanScale;
						this.turboAudio.volume = 0.3f * this.engineRatio;
						this.exhaustAudio.volume = 0.07f * this.engineRatio;
						this.engineAudio.volume = this.engineVolume * this.engineRatio;
					}
					else
					{
						if (this.currentGear != 4 || this.oldbrakestate != this.brakestate)
						{
							this.engineAudio.Stop();
							this.soundType = EngineSoundController.EngineSoundType.EAUDIO_ONHIGH_7000;
							base.Invoke("playEngineSound", 0.12f);
							this.PlayGearShifAudio();
							this.currentGear = 4;
							// Band 4 pitch is driven by pitchStep rather than by speed, starting
							// at 0.8 times the scale.
							this.engineAudio.pitch = 0.8f * this.carSpeedSpanScale;
							this.pitchStep = 0;
						}
						// For example, a speedRatio of 1.0, a 0.02 s frame and a scale of 1.0 give
						// about 0.00067 per frame.
						float pitchDelta = (speedRatio - this.gearShiftRatio[2]) * Time.deltaTime / 3f * this.carSpeedSpanScale;
						if (this.wmCar.carNitro)
						{
							this.engineAudio.pitch += pitchDelta;
							if (this.engineAudio.pitch > 1.2f * this.carSpeedSpanScale)
							{
								this.engineAudio.pitch = 1.2f * this.carSpeedSpanScale;
							}
							// Marks that nitro raised the pitch, so once nitro ends the pitch
							// falls back instead of looping.
							this.pitchStep = 1;
						}
						else if (this.pitchStep == 0)
						{
							// Without nitro the pitch creeps up slowly and wraps from 1.0 back to
							// 0.8 times the scale, giving a repeating rise.
							if (this.engineAudio.pitch < 1f * this.carSpeedSpanScale)
							{
								this.engineAudio.pitch += Time.deltaTime * this.carSpeedSpanScale * 0.016f;
							}
							else
							{
								this.engineAudio.pitch = 0.8f * this.carSpeedSpanScale;
							}
						}
						else if (this.pitchStep == 1)
						{
							// The pitch falls at the rate it rose, then returns to the slow creep
							// from 0.8 times the scale.
							this.engineAudio.pitch -= pitchDelta;
							if (this.engineAudio.pitch < 0.8f * this.carSpeedSpanScale)
							{
								this.engineAudio.pitch = 0.8f * this.carSpeedSpanScale;
								this.pitchStep = 0;
							}
						}
						this.turboAudio.volume = 0.1f * this.engineRatio;
						this.exhaustAudio.volume = 0.26f * this.engineRatio;
					}
				}
				else
				{
					// Braking without drift: clips switch at once with no silent gap, pitch is not
					// multiplied by carSpeedSpanScale, and turbo and exhaust drop to near silence.
					this.oldbrakestate = this.brakestate;
					this.brakestate = 1;
					this.turboAudio.volume = 0.01f * this.engineRatio;
					this.exhaustAudio.volume = 0.01f * this.engineRatio;
					if (speedRatio < this.gearShiftRatio[0])
					{
						if (this.currentGear != 1 || this.oldbrakestate != this.brakestate)
						{
							this.engineAudio.clip = this.GetEngineAudio(EngineSoundController.EngineSoundType.EAUDIO_IDLE_1000);
							this.engineAudio.Play();
							this.PlayGearShifAudio();
							this.currentGear = 1;
						}
						this.engineAudio.pitch = speedRatio + 1.2f;
					}
					else if (speedRatio < this.gearShiftRatio[1])
					{
						if (this.currentGear != 2 || this.oldbrakestate != this.brakestate)
						{
							this.engineAudio.clip = this.GetEngineAudio(EngineSoundController.EngineSoundType.EAUDIO_OFFLOW_3000);
							this.engineAudio.Play();
							this.PlayGearShifAudio();
							this.currentGear = 2;
						}
						this.engineAudio.pitch = speedRatio - this.gearShiftRatio[0] + 0.7f;
					}
					else if (speedRatio < this.gearShiftRatio[2])
					{
						if (this.currentGear != 3 || this.oldbrakestate != this.brakestate)
						{
							this.engineAudio.clip = this.GetEngineAudio(EngineSoundController.EngineSoundType.EAUDIO_OFFMID_5000);
							this.engineAudio.Play();
							this.PlayGearShifAudio();
							this.currentGear = 3;
						}
						this.engineAudio.pitch = speedRatio - this.gearShiftRatio[1] + 0.6f;
					}
					else
					{
						// Entering the top band while braking plays no gear-shift sound.
						if (this.currentGear != 4 || this.oldbrakestate != this.brakestate)
						{
							this.engineAudio.clip = this.GetEngineAudio(EngineSoundController.EngineSoundType.EAUDIO_OFFHIGH_8000);
							this.engineAudio.Play();
							this.currentGear = 4;
						}
						this.engineAudio.pitch = speedRatio - this.gearShiftRatio[2] + 0.5f;
					}
				}
			}
		}
	}

	private AudioClip GetEngineAudio(EngineSoundController.EngineSoundType t)
	{
		// Relies on the enum order matching engineSounds; an index past the end of the array
		// throws.
		return this.engineSounds[(int)t];
	}

	private AudioClip GetGearShiftAudio()
	{
		// Picks the upshift clip on throttle and the downshift clip while the car is braking.
		if (!this.wmCar.carBrake)
		{
			return this.engineSounds[9];
		}
		return this.engineSounds[10];
	}

	public void Init(RaceResource res, WMCar car)
	{
		this.raceResource = res;
		this.wmCar = car;
		// Every source starts stopped, with turbo and exhaust at zero volume; they only sound once
		// engineSoundUpdate sets their clips and volumes.
		this.engineAudio = (base.gameObject.AddComponent(typeof(AudioSource)) as AudioSource);
		this.engineAudio.loop = true;
		this.engineAudio.clip = this.GetEngineAudio(EngineSoundController.EngineSoundType.EAUDIO_IDLE_1000);
		this.engineAudio.volume = this.engineVolume;
		this.engineAudio.Stop();
		this.turboAudio = (base.gameObject.AddComponent(typeof(AudioSource)) as AudioSource);
		this.turboAudio.loop = true;
		this.turboAudio.clip = this.GetEngineAudio(EngineSoundController.EngineSoundType.EAUDIO_TURBO_LOOP);
		this.turboAudio.volume = 0f;
		this.turboAudio.Stop();
		this.exhaustAudio = (base.gameObject.AddComponent(typeof(AudioSource)) as AudioSource);
		this.exhaustAudio.loop = true;
		this.exhaustAudio.clip = this.GetEngineAudio(EngineSoundController.EngineSoundType.EAUDIO_EXHAUST_4000);
		this.exhaustAudio.volume = 0f;
		this.exhaustAudio.Stop();
		this.gearShiftAudio = (base.gameObject.AddComponent(typeof(AudioSource)) as AudioSource);
		this.gearShiftAudio.loop = false;
		this.gearShiftAudio.clip = this.GetGearShiftAudio();
		// engineRatio still holds whatever the last update set (0 before the first one), but
		// PlayGearShifAudio sets this volume again on every shift.
		this.gearShiftAudio.volume = 0.4f * this.engineRatio;
		this.gearShiftAudio.Stop();
		// Reset reads wmCar.topSpeed, so the car must be assigned before this call.
		this.Reset();
		// engineSoundUpdate uses raceManager, which is only set here.
		this.raceManager = RaceManager.instance;
	}

	public void Pause()
	{
		if (this.engineAudio != null)
		{
			this.engineAudio.Pause();
		}
		if (this.gearShiftAudio != null)
		{
			this.gearShiftAudio.Pause();
		}
		if (this.turboAudio != null)
		{
			this.turboAudio.Pause();
		}
		if (this.exhaustAudio != null)
		{
			this.exhaustAudio.Pause();
		}
	}

	/// <summary>
	/// Only the three looping sources start here; the gear-shift source sounds only through
	/// PlayGearShifAudio.
	/// </summary>
	public void Play()
	{
		if (this.engineAudio != null)
		{
			this.engineAudio.Play();
		}
		if (this.turboAudio != null)
		{
			this.turboAudio.Play();
		}
		if (this.exhaustAudio != null)
		{
			this.exhaustAudio.Play();
		}
	}

	private void playEngineSound()
	{
		this.engineAudio.clip = this.GetEngineAudio(this.soundType);
		this.engineAudio.Play();
	}

	private void PlayGearShifAudio()
	{
		AudioClip clip = this.GetGearShiftAudio();
		if (clip != null)
		{
			this.gearShiftAudio.clip = clip;
			this.gearShiftAudio.volume = 0.4f * this.engineRatio;
			this.gearShiftAudio.Play();
		}
	}

	private void Reset()
	{
		this.currentGear = 0;
		this.waitForStart = true;
		this.brakestate = 0;
		this.oldbrakestate = 0;
		this.valtomuTime = 0f;
		this.pitchStep = 0;
		// Maps topSpeed linearly onto 0.8–1.1, using the first entry's MaxSpeed as the low end and
		// the last row's entry at the first row's final column as the high end. With 100 and 200,
		// a top speed of 150 gives 0.5 × 0.3 + 0.8 = 0.95.
		this.carSpeedSpanScale = ((float)this.wmCar.topSpeed - UpgradeInfoData.datas[0][0].MaxSpeed) / (UpgradeInfoData.datas[UpgradeInfoData.datas.Length - 1][UpgradeInfoData.datas[0].Length - 1].MaxSpeed - UpgradeInfoData.datas[0][0].MaxSpeed) * 0.3f + 0.8f;
	}

	public void SetEngineAudioVol(float v)
	{
		if (this.engineAudio != null)
		{
			this.engineAudio.volume = v;
		}
	}

	public void SetWatchCar(WMCar car)
	{
		// Reset is not called here, so carSpeedSpanScale and the gear state remain those computed
		// for the previous car.
		this.wmCar = car;
	}

	public void Stop()
	{
		if (this.engineAudio != null)
		{
			this.engineAudio.Stop();
		}
		if (this.gearShiftAudio != null)
		{
			this.gearShiftAudio.Stop();
		}
		if (this.turboAudio != null)
		{
			this.turboAudio.Stop();
		}
		if (this.exhaustAudio != null)
		{
			this.exhaustAudio.Stop();
		}
		// Rearms the Ready phase, so the start clip plays again 1.5 s into the next Ready status.
		this.valtomuTime = 0f;
		this.waitForStart = true;
	}

	public void Update()
	{
		// Does nothing until Init or SetWatchCar supplies a car.
		if (this.wmCar != null)
		{
			this.engineSoundUpdate();
		}
	}
}
