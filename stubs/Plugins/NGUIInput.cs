// Stand-in for NGUI's input and layout components (UIEventListener, UIInput, UISlider, UIAnchor, UIDraggablePanel,
// UICenterOnChild). A click reaches a listener the NGUI way: the host sends "OnClick" to the clicked object.
using UnityEngine;

public class UIEventListener : MonoBehaviour
{
	public delegate void VoidDelegate(GameObject go);

	public VoidDelegate onClick;

	void OnClick()
	{
		if (onClick != null)
		{
			onClick(gameObject);
		}
	}

	// The object's listener, added on first use.
	public static UIEventListener Get(GameObject go)
	{
		UIEventListener listener = go.GetComponent<UIEventListener>();
		if (listener == null)
		{
			listener = go.AddComponent<UIEventListener>();
		}
		return listener;
	}
}

public class UIInput : MonoBehaviour
{
	public string value = "";
}

public class UISlider : MonoBehaviour
{
	public float value;
}

public class UIAnchor : MonoBehaviour
{
	public Vector2 pixelOffset;
}

public class UIDraggablePanel : MonoBehaviour
{
	// Scrolls back to the start; nothing is scrolled here, so nothing moves.
	public void ResetPosition()
	{
	}
}

public class UICenterOnChild : MonoBehaviour
{
	// The child to center on, set by the game (a local change to NGUI).
	public Transform closestObj;

	// Moves the panel above this object so that closestObj sits at the centre of its clipped area.
	public void Recenter()
	{
		Transform t = transform;
		while (t != null && t.GetComponent<UIPanel>() == null)
		{
			t = t.parent;
		}
		if (t == null || closestObj == null)
		{
			return;
		}
		UIPanel panel = t.GetComponent<UIPanel>();
		Vector3 offset = t.InverseTransformPoint(closestObj.position) - new Vector3(panel.clipRange.x, panel.clipRange.y, 0f);
		offset.z = 0f;
		t.localPosition -= offset;
		panel.clipRange.x += offset.x;
		panel.clipRange.y += offset.y;
	}
}
