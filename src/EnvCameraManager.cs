/*
 * Decides which trackside EnvCamera, if any, shows the race. Setup gives each camera its array
 * index as CameraId, along with the road direction. Each Update runs every camera's range check,
 * then accepts only the next camera in sequence once it is in range: index + 1, or index - 1 on a
 * reversed road, wrapping at the ends. Otherwise it drops the current camera after that camera
 * leaves range. Any change calls onNeedFlash, which asks for a screen flash with SwitchEnvCamera
 * as the callback. SwitchCamera then disables every env camera and enables the chosen one, or
 * restores the car camera.
 */
using UnityEngine;

[ExecuteInEditMode]
public class EnvCameraManager : MonoBehaviour
{
	public EnvCamera[] envCameras;

	private EnvCamera currentEnvCamera;

	private int currentCameraIndex = -1;

	private UIEventListener.VoidDelegate onNeedFlash;

	private bool isReverse;

	public void Editor_InitializeFromInspector()
	{
		// Sorts children by the integer after the first three characters of their names, so
		// "Cam10" follows "Cam2"; a name whose remainder is not a number makes int.Parse throw.
		envCameras = base.GetComponentsInChildren<EnvCamera>();
		for (int i = 0; i < envCameras.Length; i++)
		{
			for (int j = i; j < envCameras.Length; j++)
			{
				string s = envCameras[i].name.Substring(3);
				string s2 = envCameras[j].name.Substring(3);
				if (int.Parse(s) > int.Parse(s2))
				{
					EnvCamera temp = envCameras[i];
					envCameras[i] = envCameras[j];
					envCameras[j] = temp;
				}
			}
		}
	}

	public void Setup(WMCar watchcar, UIEventListener.VoidDelegate hdlr)
	{
		if (envCameras != null)
		{
			isReverse = RaceManager.levelConfig.direction == RaceConst.RoadDirection.Reverse;
			// Starting one step outside the array means the first camera accepted is id 0 going
			// forward (0 - (-1) = 1), or the last id in reverse.
			currentCameraIndex = (isReverse ? envCameras.Length : (-1));
			currentEnvCamera = null;
			onNeedFlash = hdlr;
			for (int i = 0; i < envCameras.Length; i++)
			{
				if (envCameras[i] != null)
				{
					envCameras[i].Setup(null, watchcar);
					// Ids equal array indices, which GetFixEnvCamera relies on when it stores i as
					// currentCameraIndex.
					envCameras[i].CameraId = i;
					envCameras[i].SetReverse = isReverse;
				}
			}
		}
	}

	public void Restart()
	{
		// Clears only the shown camera. currentCameraIndex is kept, so selection continues from
		// the last camera reached.
		currentEnvCamera = null;
	}

	private void Start()
	{
		if (Application.isPlaying)
		{
			// Registers itself before calling Setup, because EnvCamera.Setup reads
			// RaceGhostManager.envCameraManager.
			RaceGhostManager.envCameraManager = this;
			if (!RaceManager.IsNormal)
			{
				Setup(RaceManager.instance.racer, NeedSwitchEnvCamera);
			}
		}
	}

	public void NeedSwitchEnvCamera(GameObject go)
	{
		RaceManager.instance.raceUI.FlashScreen(SwitchEnvCamera);
	}

	public void SwitchCamera()
	{
		for (int i = 0; i < envCameras.Length; i++)
		{
			if (envCameras[i] != null)
			{
				envCameras[i].Enable = false;
			}
		}
		if (currentEnvCamera != null)
		{
			RaceManager.instance.carCamera.gameObject.SetActive(false);
			currentEnvCamera.Enable = true;
		}
		else
		{
			RaceManager.instance.carCamera.gameObject.SetActive(true);
			RaceManager.instance.carCamera.Reset();
		}
	}

	private void SwitchEnvCamera(GameObject go)
	{
		SwitchCamera();
	}

	public void Reset()
	{
		for (int i = 0; i < envCameras.Length; i++)
		{
			if (envCameras[i] != null && envCameras[i].Enable)
			{
				envCameras[i].Reset();
			}
		}
	}

	public void Update()
	{
		if (!Application.isPlaying || (RaceManager.instance.status != RaceStatus.Racing && RaceManager.instance.status != RaceStatus.StopAfterGamePB))
		{
			return;
		}
		for (int i = 0; i < envCameras.Length; i++)
		{
			if (envCameras[i] != null)
			{
				envCameras[i].Update();
			}
		}
		// A current camera still in range stays current even when no next camera qualifies; it is
		// dropped only once its own range flag clears.
		EnvCamera fixEnvCamera = GetFixEnvCamera();
		bool changed = false;
		if (fixEnvCamera != null)
		{
			if (currentEnvCamera == null)
			{
				currentEnvCamera = fixEnvCamera;
				changed = true;
			}
			else if (currentEnvCamera != null && currentEnvCamera.CameraId != fixEnvCamera.CameraId)
			{
				currentEnvCamera = fixEnvCamera;
				changed = true;
			}
		}
		else if (currentEnvCamera != null && !currentEnvCamera.Enable)
		{
			currentEnvCamera = null;
			changed = true;
		}
		if (changed && onNeedFlash != null)
		{
			onNeedFlash(null);
		}
	}

	public CarCamera GetCurrentCamera()
	{
		if (currentEnvCamera != null)
		{
			return currentEnvCamera;
		}
		// Falls back to the race's car camera when no env camera is current.
		return RaceManager.instance.carCamera;
	}

	public int GetCurrentCameraId()
	{
		if (currentEnvCamera != null)
		{
			return currentEnvCamera.CameraId;
		}
		return -1;
	}

	public int GetCameraNums()
	{
		if (envCameras == null)
		{
			return 0;
		}
		return envCameras.Length;
	}

	private EnvCamera GetFixEnvCamera()
	{
		if (envCameras != null)
		{
			int step = (isReverse ? (-1) : 1);
			for (int i = 0; i < envCameras.Length; i++)
			{
				// Wrap cases: with five cameras going forward, id 0 is accepted only right after
				// id 4; in reverse, id 4 is accepted only right after id 0.
				if (step == 1 && currentCameraIndex == envCameras.Length - 1 && envCameras[i].CameraId == 0 && envCameras[i].Enable)
				{
					currentCameraIndex = i;
					return envCameras[i];
				}
				if (step == -1 && currentCameraIndex == 0 && envCameras[i].CameraId == envCameras.Length - 1 && envCameras[i].Enable)
				{
					currentCameraIndex = i;
					return envCameras[i];
				}
				if (envCameras[i].CameraId - currentCameraIndex == step && envCameras[i].Enable)
				{
					currentCameraIndex = i;
					return envCameras[i];
				}
			}
		}
		return null;
	}
}
