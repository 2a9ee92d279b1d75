using UnityEngine;

/// <summary>
/// The common scene's 3-D car stage: the shown car stands on the turntable (carCube) that
/// RotateWithMouse spins, seen by its car camera. The stage is RotateWithMouse's object, so
/// hiding it leaves the UI that holds this widget alone.
/// </summary>
public class CarShowWidget : AbstractWidget
{
	public RotateWithMouse rotateWithMouse;

	/// <summary>
	/// The car model on the turntable; null until ShowCar.
	/// </summary>
	public GameObject carView;

	private CarInfo carInfo;
	private Quaternion cubeRotationInit;
	private Vector3 cameraPositionInit;
	private Quaternion cameraRotationInit;
	private float fieldOfViewInit;

	/// <summary>
	/// The stage's pose at load is the operate view that the Reset methods return to.
	/// </summary>
	private void Awake()
	{
		cubeRotationInit = rotateWithMouse.carCube.localRotation;
		cameraPositionInit = rotateWithMouse.carCamera.transform.localPosition;
		cameraRotationInit = rotateWithMouse.carCamera.transform.localRotation;
		fieldOfViewInit = rotateWithMouse.carCamera.fieldOfView;
	}

	/// <summary>
	/// Turntable input off and the turntable object hidden.
	/// </summary>
	public void Disabled()
	{
		rotateWithMouse.Disabled();
	}

	public void Enabled()
	{
		rotateWithMouse.Enabled();
	}

	/// <summary>
	/// Hides the stage but keeps the turntable input state for the next ShowOperateView.
	/// </summary>
	public new void Hide()
	{
		rotateWithMouse.gameObject.SetActive(false);
	}

	/// <summary>
	/// Puts the turntable back to its load pose, stops any spin still running and shows the car
	/// again if a screen had hidden it.
	/// </summary>
	public void ResetCarView4OperateView()
	{
		rotateWithMouse.StopView();
		rotateWithMouse.carCube.localRotation = cubeRotationInit;
		rotateWithMouse.carCamera.transform.localPosition = cameraPositionInit;
		rotateWithMouse.carCamera.transform.localRotation = cameraRotationInit;
		if (carView != null)
		{
			carView.SetActive(true);
		}
	}

	public void ResetFieldOfView4OperateView()
	{
		rotateWithMouse.carCamera.fieldOfView = fieldOfViewInit;
		rotateWithMouse.lightCamera.fieldOfView = fieldOfViewInit;
	}

	/// <summary>
	/// A new car replaces the model on the turntable; the car already shown only gets its current
	/// paint again, so it keeps its pose and visibility.
	/// </summary>
	public void ShowCar(CarInfo info)
	{
		if (info != carInfo)
		{
			if (carView != null)
			{
				Destroy(carView);
			}
			carInfo = info;
			carView = CarFacotry.CreateViewCar(info.Alias, rotateWithMouse.carCube.position, rotateWithMouse.carCube.rotation);
			carView.transform.parent = rotateWithMouse.carCube;
		}
		MaterialFactory.SetupForView(carView, info.GetCurrentSelectedPaint());
	}

	public void ShowOperateView()
	{
		rotateWithMouse.gameObject.SetActive(true);
		rotateWithMouse.ShowOperateView();
	}
}
