/*
 * Drives a chase camera for one car. Setup fills per-layer cull distances, binds the car and calls
 * Reset, so it must run before the update methods, which read the target. FixedUpdate eases a
 * follow direction toward the car's forward vector. Update places the camera behind the car along
 * that direction, eases field of view when nitro changes, tilts with steering and braking, blends
 * view switches and orbits during a drift. The observer methods disable this component while a
 * scripted path plays.
 */
using UnityEngine;

public class CarCamera : MonoBehaviour {

	private const float nitroAniTime = 0.5f;
	private const float nitroScaleFactor = 2f;
    private const int LAYER_NITRO = 12;
    private const int LAYER_COIN = 13;
    private const int LAYER_CAR = 14;
    private const int LAYER_TREE = 17;
    private const int LAYER_BILLBOARD = 18;
    private const int LAYER_ROCK = 19;
    private const int LAYER_BUILDING = 20;
		protected  WMCar targetCar;
		protected  Transform target;
		[HideInInspector]
		public  Transform myTransform;
		protected Transform cameraTransform;
		
		public Camera mainCamera;
		// Used for adjusting various camera render effects
		public MotionBlur blur;
		public RadialBlur radialBlur;
		public CamShake shake;
		public float fieldOfViewMin = 34f;
		public float fieldOfViewMax = 37f;
		public ViewPoint thirdViewPoint;
		public ViewPoint ownerViewPoint;
		public CarObserver carObserver;
		protected Vector3 lastVelocity = Vector3.zero;
		protected Vector3 currentVelocity = Vector3.zero;
		
		Vector3 lastDriftAngle;
		private ViewPoint  lastViewPoint;
		public     ViewPoint currentViewPoint;
		private float switchingFactor = 1;
		Vector3 positionDiff;
			protected Vector3 cameraRotation = Vector3.zero;
			protected Vector3 newTargetPosition;
			protected Vector3 newPosition;
		
		private float switchingTime = 0;

		public bool IsThirdView { get { return currentViewPoint == thirdViewPoint; } }
		
		private bool lastNitroState;
		private float viewTime;
    /// <summary>
    /// Shared by every instance. Setup clears it first, and any layer left at 0 uses the camera far
    /// plane.
    /// </summary>
    private static float[] distances = new float[32];

  float shakeTime; 
	/// <summary>
	/// In the first 0.1 s of a drift the damping climbs from the view point's rate to 60, and
	/// reaches 60 once driftTime*12 hits 1 (about 0.083 s). After that the direction snaps to
	/// forward, because Update orbits the car instead.
	/// </summary>
	public virtual void FixedUpdate(){
        Vector3 newVelocity = target.forward;
        if( targetCar.IsDrift ){
            if( targetCar.driftTime <= 0.1f ){
                float newDamping = Mathf.Lerp(currentViewPoint.velocityDamping, 60, targetCar.driftTime * 12);
                currentVelocity = Vector3.Lerp(lastVelocity, newVelocity, newDamping * Time.deltaTime);
            }
            else{
                currentVelocity = newVelocity;
            }
        }
        else{
			currentVelocity = Vector3.Lerp( lastVelocity, newVelocity, currentViewPoint.velocityDamping * Time.deltaTime );
        }         
        lastVelocity = currentVelocity;
	}

	//接收到英雄赛车氮气通知
	public virtual void OnHeroNitroFired(bool fired){
		if( radialBlur.enabled ){
			if( fired ){
				radialBlur.SampleDist = 0.7f;
				radialBlur.SampleStrength = 2;
			}
		}
		else{
			if( fired ){
				radialBlur.SampleDist = 0.6f;
				radialBlur.SampleStrength = 2;
			}
		}
		radialBlur.enabled = fired;
		if( !fired ) radialBlur.Reset();
	}


	/// <summary>
	/// Update is called so the camera snaps into place at once, with no view blend because
	/// lastViewPoint is null.
	/// </summary>
	public virtual void Reset(){
		lastVelocity = currentVelocity = target.forward;
		switchingTime = 0;
		lastViewPoint = null;
		Update();
		
		mainCamera.fieldOfView = fieldOfViewMin;
		lastNitroState = false;
		viewTime = 0;
		
		radialBlur.enabled = false;
		radialBlur.Reset();
	}
	
	/// <summary>
	/// Ignored while a switch is still blending. With smooth, switchingTime starts at 1 and Update
	/// counts it down to 0, which takes one second at switchingFactor 1. Returns true only when the
	/// view changed.
	/// </summary>
	private bool SetCurrentViewPoint( ViewPoint vp, bool smooth ){
		if( currentViewPoint != vp && switchingTime <= 0 ){
			lastViewPoint = currentViewPoint;
			currentViewPoint = vp;
			positionDiff = currentViewPoint.position - lastViewPoint.position;
			switchingTime = smooth ? 1 : 0;
			return true;
		}
		return false;
	}
	
	public virtual void Setup( RaceResource res, WMCar watchCar ){
    System.Array.Clear( distances, 0, distances.Length );
    // Fastest quality takes the first far-clip value and also culls trees, and it culls
    // billboards, rocks and buildings when the resource asks for it. Other quality levels take the
    // second value and cull only nitro, coins and cars.
    if( QualityManager.IsFastest() ){
			mainCamera.far = res.cameraFarClippings[0];
				distances[LAYER_NITRO]     = 150;
        distances[LAYER_COIN]      = 150;
        distances[LAYER_CAR]       = 120;
        distances[LAYER_TREE]      = 200;
        if( res.farClippingFastest ){
          distances[LAYER_BILLBOARD] = 200;
          distances[LAYER_ROCK]      = 200;
          distances[LAYER_BUILDING]  = 200;
        }
    }
    else{
			mainCamera.far = res.cameraFarClippings[1];
        distances[LAYER_NITRO]     = 150;
        distances[LAYER_COIN]      = 150;
        distances[LAYER_CAR]       = 120;
    }
    mainCamera.layerCullDistances = distances;
    
    cameraTransform = mainCamera.transform;
		
		targetCar  = watchCar;
		target = targetCar.bodyTransform;
		myTransform = transform;
		currentViewPoint = thirdViewPoint;
		Reset();
	}
	
	public bool SetView( bool third, bool smooth ){
		return SetCurrentViewPoint( third ? this.thirdViewPoint : this.ownerViewPoint, smooth );
	}
	
	public virtual void StartCountDownCarObserver(){
		this.enabled = false;
		mainCamera.fieldOfView = 50;
		carObserver.Play( carObserver.countdownPaths, false );
	}
	
	public virtual void StartFinishedCarObserver(){
		this.enabled = false;
		carObserver.Play( carObserver.finishedPaths, true );
	}
	
	public virtual void StopCarObserver(){
		carObserver.Stop();
		Reset();
		this.enabled = true;
	}
	
	public bool SwitchView(){
		return SetView( !IsThirdView, true );
	}
	
	public virtual void Update(){
		if( switchingTime > 0 )
			switchingTime -= Time.deltaTime * switchingFactor;
		//新增视角调整
		 
		if(lastNitroState!=targetCar.carNitro){
			viewTime=targetCar.carNitro?0.5f:1f;
			lastNitroState=targetCar.carNitro;
		}
		if (viewTime > 0) {
			float distance;
			if (lastNitroState) {
				// Both branches pass elapsed time, start value, change and duration to the easing
				// call, with the duration equal to the window length viewTime started at.
				distance = Easing.OutCubic(0.5f-viewTime, fieldOfViewMin, (fieldOfViewMax - fieldOfViewMin), 0.5f);
				if(distance > mainCamera.fieldOfView)//切氮气时：当前fov小于要求的fov则切换为更大的fov值
					mainCamera.fieldOfView = distance;
			} else {
				distance = Easing.OutCubic(1f-viewTime, fieldOfViewMax, (fieldOfViewMin - fieldOfViewMax), 1f);
				if(distance < mainCamera.fieldOfView)//释放氮气时：当前fov大于要求的fov则切换为更小的fov值
					mainCamera.fieldOfView = distance;
			}
			
			viewTime -= Time.deltaTime;
		}
		if(targetCar.carSpeedKM > 10)
			cameraRotation.z = Mathf.Lerp(cameraRotation.z, -targetCar.carSteer, Time.deltaTime * 10);
		else
			cameraRotation.z = 0;
		if(targetCar.carBrake){
			if(cameraRotation.x < 3)cameraRotation.x += Time.deltaTime*4;
		}else if(cameraRotation.x > 0){
			cameraRotation.x -= Time.deltaTime*4;
		}
		
		cameraTransform.localEulerAngles = cameraRotation;
        
		float viewDistance, viewHeight;
		// switchingTime runs from 1 to 0, so each Lerp starts at the old view and ends at the new
		// one. At 0.25 the distance is three quarters of the way to the new view.
		if( switchingTime > 0 && lastViewPoint != null ){
			viewDistance = Mathf.Lerp( currentViewPoint.distance, lastViewPoint.distance, switchingTime );
			viewHeight = Mathf.Lerp( currentViewPoint.height, lastViewPoint.height, switchingTime );
			newTargetPosition = target.TransformPoint( currentViewPoint.position - positionDiff * switchingTime );
		}
		else {
			viewDistance = currentViewPoint.distance;
			viewHeight = currentViewPoint.height;
			newTargetPosition = target.TransformPoint( currentViewPoint.position );
		}
		// speed is recreated on each call, so the damping starts from rest. The drift angle
		// divided by its maximum shortens the distance by its square times 0.5, so half the
		// maximum gives 0.125. The offset point is then turned about the look point by a fifth of
		// the smoothed angle.
		if( targetCar.IsDrift && targetCar.driftTime > 0.1f ){
			float speed = 0;
			float targetRotationAngle = targetCar.BodyRotationAngle;
			float smoothTime = 0.05f;
			if( targetCar.driftStopTime > 0 ){
				smoothTime = Mathf.Lerp(0.05f, 0.01f, targetCar.driftStopTime * 5);
			}
			lastDriftAngle.y = Mathf.SmoothDampAngle( lastDriftAngle.y, targetRotationAngle, ref speed, smoothTime);
			float angle = lastDriftAngle.y / RaceConst.DRIFT_ANGLE_MAX;
			viewDistance -= angle * angle * 0.5f;

			Vector3 newPositionRot = newTargetPosition - target.forward * viewDistance + target.up * viewHeight;
			newPosition = RaceUtils.RotatePointAroundPivot(newPositionRot, newTargetPosition, (lastDriftAngle * 0.2f));
		}
		else{
			// Using the smoothed direction instead of target.forward is what makes the camera lag
			// behind turns.
			newPosition = newTargetPosition - currentVelocity * viewDistance + target.up * viewHeight;
		}
		
		myTransform.position = newPosition;
		myTransform.LookAt( newTargetPosition );
	}
	
	[System.Serializable]
	public class ViewPoint{
		public Vector3 position;
		public float distance;
		public  float height;
		public float velocityDamping;
	}
}
