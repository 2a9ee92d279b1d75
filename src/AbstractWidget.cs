using UnityEngine;

/// <summary>
/// Base of the project's NGUI widgets: caches its object and transform, shows and hides itself and
/// fits its scale to the screen.
/// </summary>
public class AbstractWidget : MonoBehaviour
{
	public GameObject cachedGameObject;
	public Transform cachedTransform;

	public virtual void Start()
	{
		this.cachedGameObject = gameObject;
		this.cachedTransform = transform;
	}

	/// <summary>
	/// Scales the widget by the change of aspect from the 16:9 design, as BorderWidget does with
	/// the bars. Callers that adapt again reset the scale first.
	/// </summary>
	public void AdaptView()
	{
		transform.localScale = transform.localScale * Constant.ratioChanged;
	}

	public void Show()
	{
		gameObject.SetActive(true);
	}

	public void Hide()
	{
		gameObject.SetActive(false);
	}
}
