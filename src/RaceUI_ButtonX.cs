/*
 * Touch button that claims one finger at a time. TestTouch is fed each touch and locks onto the
 * first finger that lands inside rectAction. While that finger is held, it counts hold time and
 * calls the press callback on every call. It releases when the finger ends, cancels or leaves the
 * rect. The release callback fires with true on grab and false on release, and only when that
 * callback is set does the sprite get its pressed look. rectAction is written in design
 * coordinates and converted to screen pixels in Start and Show.
 */
using UnityEngine;

[System.Serializable]
public class RaceUI_ButtonX : AbstractWidget {
	public delegate void PressedCallback( RaceUI_ButtonX item );
	public delegate void ReleasedCallback( RaceUI_ButtonX item, bool press );
	public UISprite spriteTarget;
	public Rect rectAction;
	public bool active = true;
	[HideInInspector] public float presstime;
	
	PressedCallback pressCallback;
	ReleasedCallback releaseCallback;
	Vector3 position;
	bool enablePressScale = true;
	Vector3 releasedScale = new Vector3( 1f, 1f, 1f );
	static readonly Vector3 pressedScale = new Vector3(1.3f, 1.3f, 1.3f);
	static readonly Color pressedColor = new Color(0f, 1f, 1f, 1f);
	
	int finger = -1;

	/// <summary>
	/// Scale factors from a 1920x1080 design resolution. They are computed once when the type
	/// loads, so later screen size changes are not picked up.
	/// </summary>
	static float rationHeight = Screen.height / 1080f;
	static float rationWidth = Screen.width / 1920f;
	
	public void ReleaseTouch() {
		finger = -1;
		presstime = 0;
		if (releaseCallback != null) {
			if (spriteTarget != null && enablePressScale) 
				ShowPressed(false);
			releaseCallback(this, false);
		}
	}
	
	public void Reset() {
		if (finger != -1) ReleaseTouch();
	}
	
	public void ResetPressTime() {
		presstime = 0;
	}
	
	public void SetActive(bool active) {
		if (this.active != active) {
			this.active = active;
			finger = -1;
			presstime = 0;
			if (spriteTarget != null)
				spriteTarget.cachedGameObject.SetActive(active);
		}
	}
	
	public void Setup(PressedCallback p, ReleasedCallback r) {
		this.pressCallback = p;
		this.releaseCallback = r;
	}
	
	public void Show(Vector3 pos, Rect rect) {
		SetActive(true);
		this.rectAction = rect;
		if (spriteTarget != null)
			spriteTarget.cachedTransform.localPosition = pos;
		if (cachedTransform != null) {
            cachedTransform.localScale = Vector3.one;
			AdaptView();
			TransformActionRectFromDesign2Target();
		}
	}

	public void ShowPressed(bool pressed) {
		if (pressed) {
			spriteTarget.cachedTransform.localScale = pressedScale;
			spriteTarget.color = pressedColor;
		} else {
			spriteTarget.color = Color.white;
			spriteTarget.cachedTransform.localScale = releasedScale;
		}
	}
	
	public override void Start () {
		base.Start();
        
		TransformActionRectFromDesign2Target();
		if (spriteTarget != null)
			releasedScale = spriteTarget.cachedTransform.localScale;
	}



	public bool TestTouch( int fingerId, TouchPhase phase, Vector2 position ) {
		if (active) {
			// A free button accepts any finger; a held one reacts only to the finger it locked.
			if (finger == -1 || finger == fingerId) {
				if (phase != TouchPhase.Ended
				    && phase != TouchPhase.Canceled
				    && rectAction.Contains(position)) {
					if (finger == -1) {
						finger = fingerId;
						if (releaseCallback != null) {
							if (spriteTarget != null && enablePressScale) ShowPressed(true);
							releaseCallback(this, true);
						}
					}
					// presstime adds up frame time while the finger stays inside, e.g. about 0.5
					// after 30 frames at 60 fps. ReleaseTouch resets it.
					presstime += Time.deltaTime;
					if (pressCallback != null) pressCallback(this);
					return true;
				} else {
					if(finger == fingerId)
						ReleaseTouch();
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Converts rectAction in place, so each call expects design coordinates. Design x is offset by
	/// 960 (half the design width) and scaled by width; y is scaled by height. At 1920x1080 a rect
	/// at x=-100, y=200 ends up at x=860, y=200.
	/// </summary>
	void TransformActionRectFromDesign2Target()
	{
		if (cachedTransform != null)
		{
			float left = rectAction.y * rationHeight;
            float top = (960 + rectAction.x) * rationWidth;
			float width = rectAction.width * rationWidth;
			float height = rectAction.height * rationHeight;
			rectAction.Set(top, left, width, height);
		}
	}

	public bool EnablePressScale {
		set{
			// Turning scaling off while pressed restores the released look at once.
			if (enablePressScale && !value)
				ShowPressed(false);
			enablePressScale = value;
		}
		get {
			return enablePressScale;
		}
	}

}
