/*
 * Lets the player turn a displayed car with one finger or the mouse and zoom the car camera with a
 * two-finger pinch. Update runs OperateView only after Enabled or ShowOperateView has set both
 * flags, since isOperateView starts false. A drag inside the middle band of the screen turns
 * carCube about this object's vertical axis and tilts the camera about a pivot above it, through
 * reviseView. After release, the last horizontal speed decays over later frames. Start must run
 * before input is read, because it sets the drag band and scales the field-of-view limits.
 */
using UnityEngine;

public class RotateWithMouse : MonoBehaviour
{
	const int RATE_PLATFORM_X = 25;
	const int RATE_PLATFORM_Y = 40;
	const int RATE_CAR = 2;
	
	float rotationX;
	float rotationY;
	float posYMin;
	float posYMax;
	/// <summary>
	/// With startView and offsetView this records a pending field-of-view change; the setter below
	/// fills all three together.
	/// </summary>
	float? targetView = null;
	float? startView = null;
	float offsetView = 0.0f;
	
	public GameObject carPlatform;
	
	public Light topLight;
	
	public Camera carCamera;
	
	public Camera lightCamera;
	
	public Transform carCube = null;
	
	private Transform carCamTransform;
	
	private Transform cachedTransform;

	private	bool isOperateView = false;
	
	float scaleRotationX = 1.6f;
	float scaleRotationY = 8f;
	float scalePosiontX = 0.1f;
	
	TouchPhase[] touchArray = new TouchPhase[2];
	
	float minAngleY = 7.0f;
	float maxAngleY = 45.0f;
	float minAngleX = 7.0f;
	float maxAngleX = 45.0f;
	
	float oldDis = -1.0f;
	float minView = 16.0f;
	float maxView = 25.0f;
	bool isEnabled = true;
	
	public bool IsEnabled {
		get {
			return this.isEnabled;
		}
	}
	
	public float RotationX {
		get {
			return this.rotationX;
		}
		set {
			this.rotationX = value;
		}
	}
	
	public bool IsUpgradeView {
		get {
			return false;
		}
		set {
			
		}
	}

	/// <summary>
	/// Needs carCamera assigned, because it reads the current field of view; for example, a field
	/// of view of 20 and a target of 16 give an offset of -4.
	/// </summary>
	public float? TargetView {
		set {
			this.targetView = value;
			this.startView = carCamera.fieldOfView;
			this.offsetView = targetView.Value - startView.Value;
		}
	}

    protected void Awake()
    {
		cachedTransform = transform;
		
		carCamTransform = carCamera.transform;
		
		// On the fastest quality setting the platform drops its Mirror component and switches to a
		// plain mobile shader, and the top light is raised.
		if (QualityManager.IsFastest()) {
			topLight.intensity = 8.0f;
			carPlatform.GetComponent<Mirror>().enabled = false;
			carPlatform.renderer.material.shader = Shader.Find("Mobile/Diffuse");
		}
    }
	
	/// <summary>
	/// Deactivating the GameObject also stops Update, so input handling halts until Enabled is
	/// called.
	/// </summary>
	public void Disabled() {
		this.isEnabled = false;
		gameObject.SetActive(false);
	}
	
	public void Enabled() {
		this.isEnabled = true;
		this.isOperateView = true;
		gameObject.SetActive(true);
	}

	public void InitBackgroundView (Vector3 posInit, Vector3 angleInit) {
	}
	
	private void OperateView() {
		float TouchPosY = 0f;
		if( Input.touchCount < 2 ) {
			
			if( Input.touchCount == 1 ) {
				if( Input.GetTouch(0).phase == TouchPhase.Moved ) {
					
					// Keeps the phases of the last two single-touch frames, oldest first, for the
					// release check below.
					touchArray[0] = touchArray[1];
					touchArray[1] = Input.GetTouch(0).phase;
					
					TouchPosY = (float)Input.GetTouch(0).position.y;
					// Start sets the band to 1/9 through 8/9 of the screen height, so on a
					// 1080-pixel screen only drags between y 120 and 960 turn the car.
					if (TouchPosY >= posYMin && TouchPosY <= posYMax) {
						rotationX = -Input.GetAxis("Mouse X") * scaleRotationX;
						rotationY = Input.GetAxis("Mouse Y") * scaleRotationY;
						
						reviseView();
						return;
					}
				} else if( Input.GetTouch(0).phase == TouchPhase.Stationary ) {
					
					touchArray[0] = touchArray[1];
					touchArray[1] = Input.GetTouch(0).phase;
					
				} else {
					
					touchArray[0] = TouchPhase.Began;
					touchArray[1] = TouchPhase.Began;
				}
			} else if ( Input.GetMouseButton(0) ) {
				TouchPosY = (float)Input.mousePosition.y;
				if (TouchPosY >= posYMin && TouchPosY <= posYMax) {
					rotationX = -Input.GetAxis("Mouse X") * scaleRotationX;
					rotationY = Input.GetAxis("Mouse Y") * scaleRotationY;
					
					reviseView();
					return;
				}
			}
			
			if (touchArray[0] != TouchPhase.Ended && touchArray[1] == TouchPhase.Ended) {
				rotationX *= 10f;
			}
			
			// Inertia with no touch: speed is clamped to ±20, and time works out to the absolute
			// speed, so each frame removes 7% of it, or 3% below 1; 20 becomes 18.6, and 0.5
			// becomes 0.485.
			if (Input.touchCount == 0 && rotationX != 0) {
				if (rotationX > 20) {
					rotationX = 20;
				}
				
				if (rotationX < -20) {
					rotationX = -20;
				}
				
				
				
				float rotationXTemp = rotationX;
				float time = Mathf.Abs(rotationX /scalePosiontX /10);
				float downDegree = 0.07f;
				
				if (Mathf.Abs(rotationX) < 1.0f) {
					downDegree = 0.03f;
				} 
				
				if (rotationX > 0) {
					rotationX -= downDegree * time;
				} else {
					rotationX += downDegree * time;
				}
				// Snaps tiny speeds to zero so the decay ends.
				if (Mathf.Abs(rotationX) < 0.01f) {
					rotationX = 0;
				}
				
				// Keeps turning only while the speed has the same sign as before this frame's
				// decay; otherwise the motion stops.
				if (rotationXTemp * rotationX > 0 && time > 0) {
					
					
					carCube.RotateAround(transform.position, Vector3.up, rotationX / 2);
					float tmpRotationX = rotationX;
					float theta = 0;
					
					float tmpPosX = Vector3.Distance(carCamTransform.position, transform.position);
					float tmpCurrentRotationX = (Mathf.Asin(carCamTransform.position.x  / tmpPosX)) * Mathf.Rad2Deg;
					theta = tmpCurrentRotationX - tmpRotationX;

					if ( theta < minAngleX) {
						tmpRotationX = tmpCurrentRotationX - minAngleX;
					} else if ( theta > maxAngleX) {
						tmpRotationX = tmpCurrentRotationX - maxAngleX;
					} 

					// Tilts only for a strong vertical drag or a nearly stopped horizontal turn,
					// so that small vertical jitter during a spin is ignored.
					if (Mathf.Abs(rotationY) > 2 || Mathf.Abs(rotationX) < 0.1f) {
						float tmpRotationY = rotationY /2;
						theta = 0;
						
						float tmpPosY = Vector3.Distance(carCamTransform.position, cachedTransform.position);
						// Elevation in degrees, taken as the asin of the camera's world y over its
						// distance from this object.
						float tmpCurrentRotationY = (Mathf.Asin(carCamTransform.position.y  / tmpPosY)) * Mathf.Rad2Deg;
						
						theta = tmpCurrentRotationY - tmpRotationY;
						
						// If the tilt would take the elevation past a limit, the step is cut to
						// the amount that lands on that limit; the step is then divided by 40 when
						// applied.
						if ( theta < minAngleY) {
							tmpRotationY = tmpCurrentRotationY - minAngleY;
						} else if ( theta > maxAngleY) {
							tmpRotationY = tmpCurrentRotationY - maxAngleY;
						} 

						
						carCamTransform.RotateAround(cachedTransform.position+new Vector3(0,1.5f,0),
							carCamTransform.right, - tmpRotationY / 40);
					}
				} else {
					rotationX = 0;
				}
			}
			
			// Forgets the last pinch distance so that the next pinch starts from a new baseline
			// and doesn't jump.
			oldDis = -1;
		} else {
			if( Input.GetTouch(0).phase == TouchPhase.Moved ||
				Input.GetTouch(1).phase == TouchPhase.Moved ) {
				
				// Store both touches.
				Vector2 touch0 = Input.GetTouch(0).position;
				Vector2 touch1 = Input.GetTouch(1).position;
				
				float newDis = Vector2.Distance(touch0, touch1);
				
				if (oldDis > 0) {
					// The old distance over the new one: spreading fingers from 100 to 200 pixels
					// gives 0.5 and narrows the view. With a field of view of 20 and a minimum of
					// 16, 20 × 0.5 = 10 is too small, so the ratio becomes 0.8 and the field of
					// view becomes 16.
					float delDis = oldDis / newDis;
					
					if (carCamera.fieldOfView * delDis < minView) {
						delDis = minView / carCamera.fieldOfView;
					} else if (carCamera.fieldOfView * delDis > maxView) {
						delDis = maxView / carCamera.fieldOfView;
					}
					carCamera.fieldOfView *= delDis;
					
					// The light camera copies the car camera's field of view, so both stay
					// matched.
					lightCamera.fieldOfView = carCamera.fieldOfView;
				} 
				
				oldDis = newDis;
				
			}
    	}
    }
	
	public void ResetAngleRangeX(float minAngle, float maxAngle) {
		this.minAngleX = minAngle;
		this.maxAngleX = maxAngle;
	}
	
	public void ResetAngleRangeY(float minAngle, float maxAngle) {
		this.minAngleY = minAngle;
		this.maxAngleY = maxAngle;
	}
	
	/// <summary>
	/// Scales by Constant.ratioWidth, as Start does for the default limits.
	/// </summary>
	public void ResetFieldOfViewRange(float minView, float maxView) {
		this.minView = minView / Constant.ratioWidth;
		this.maxView = maxView / Constant.ratioWidth;
	}
	
	/// <summary>
	/// Applies one frame of drag: it turns carCube by half the horizontal value, then tilts the
	/// camera under the same rules as the inertia branch.
	/// </summary>
	private void reviseView() {
		if (carCube != null) {
			carCube.RotateAround(cachedTransform.position, Vector3.up, rotationX / 2);
		}

		if (Mathf.Abs(rotationY) > 2 || Mathf.Abs(rotationX) < 0.1f) {
			float tmpRotationY = rotationY /2;
			float theta = 0;
			
			float tmpPosY = Vector3.Distance(carCamTransform.position, cachedTransform.position);
			float tmpCurrentRotationY = (Mathf.Asin(carCamTransform.position.y  / tmpPosY)) * Mathf.Rad2Deg;
			
			theta = tmpCurrentRotationY - tmpRotationY;
			
			if ( theta < minAngleY) {
				tmpRotationY = tmpCurrentRotationY - minAngleY;
			} else if ( theta > maxAngleY) {
				tmpRotationY = tmpCurrentRotationY - maxAngleY;
			} 
			
			carCamTransform.RotateAround(cachedTransform.position+new Vector3(0,1.5f,0),
				carCamTransform.right, - tmpRotationY / 40);
		}
		
		float tmpRotationX = rotationX;
		float thetaX = 0;
		
		float tmpPosX = Vector3.Distance(carCamTransform.position, cachedTransform.position);
		float tmpCurrentRotationX = (Mathf.Asin(carCamTransform.position.x  / tmpPosX)) * Mathf.Rad2Deg;
		thetaX = tmpCurrentRotationX - tmpRotationX;
		if ( thetaX < minAngleX) {
			tmpRotationX = tmpCurrentRotationX - minAngleX;
		} else if ( thetaX > maxAngleX) {
			tmpRotationX = tmpCurrentRotationX - maxAngleX;
		} 
		
	}
	
	public void ShowBackgroundView(Constant.FloatIntDelegate delMask) {
	}

	/// <summary>
	/// The smallest field of view gives the closest view.
	/// </summary>
	public void ShowMaxView() {
		this.TargetView = minView;
	}

	public void ShowMiddleView() {
		this.TargetView = (minView + maxView) / 2.0f;
	}
	
	public void ShowOperateView() {
		this.isEnabled = true;
		this.isOperateView = true;
	}
	
	public void ShowUnlockAnimation() {
	}
	
	public void ShowUpgradeAnimation() {
	}
	
	public void ShowUpgradeView() {
	}
	
	protected void Start()
	{
		// The drag band excludes the top and bottom ninths of the screen.
		posYMin = 0.1111111f * Screen.height;
		posYMax = 0.8888889f * Screen.height;
		
		minView /= Constant.ratioWidth;
		maxView /= Constant.ratioWidth;
	}
	
	public void StopView() {
		rotationX = 0;
	}
	
    protected void Update()
    {
		if (this.isEnabled && this.isOperateView) {
			OperateView();
		}
    }
}
