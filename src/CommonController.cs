/*
 * The scene controller. It initialises archives, disables the car view, starts music, then creates
 * the scene, and it passes view commands on to carShowWidget.
 */
using UnityEngine;

public class CommonController : AbstractController {
	public CarShowWidget carShowWidget;
	
	void Start () {
		ArchiveInfoManager.Init();
		this.DisableView();
		AudioUtil.PlayBackgroundMusic ();
		SceneConstant.CreateScene(SceneConstant.sceneIndex);
	
	}
	
	public void DisableView() {
		carShowWidget.Disabled();
	}

	public void EnableView() {
		carShowWidget.Enabled();
	}

	public void HideCarView() {
		carShowWidget.Hide();		
	}
	
	public void ResetFieldOfView4OperateView () {
		carShowWidget.ResetFieldOfView4OperateView();
	}
	
	public void ShowOperateView() {
		// The camera is reset before the current car is placed and the operate view is shown.
		carShowWidget.ResetCarView4OperateView();
		carShowWidget.ShowCar(CarInfoManager.GetCurrentCarInfo());
		carShowWidget.ShowOperateView();
	}
}
