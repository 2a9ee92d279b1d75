/*
 * Keeps a static list of active views in the order they were enabled. OnEnable appends a view, and
 * OnDisable removes it and shifts later entries down, so GetTopView returns the most recently
 * enabled view that is still active. Hide either destroys or deactivates the object, and both
 * paths run OnDisable.
 */
using UnityEngine;
public class AbstractView : MonoBehaviour
{
	/// <summary>
	/// Capacity of the static array, which is not resized.
	/// </summary>
	private const int MaxViewDepth = 10;
	private static AbstractView[] viewList = new AbstractView[MaxViewDepth];

	private static int viewCount = 0;
	
	private static void AddView(AbstractView view)
	{
		viewList[viewCount++] = view;
	}

	public static AbstractView GetTopView()
	{
		return (viewCount > 0) ? viewList[viewCount - 1] : null;
	}

	public static AbstractView GetView(int index)
	{
		return viewList[index];
	}
	
	public virtual void Hide(bool destroy)
	{
		if (destroy)
		{
			GameObject.Destroy(gameObject);
		}
		else
		{
			gameObject.SetActive(false);
		}
	}
	
	
	void LateUpdate()
	{
		if (Input.GetKeyUp(KeyCode.Escape) && this == GetTopView())
		{

		}
	}

	private void OnDisable()
	{
		RemoveView(this);
	}
	
	private void OnEnable()
	{
		AddView(this);
	}
	
	private static void RemoveView(AbstractView view)
	{
		for(int i=0; i < viewCount; ++i)
		{
			if(view == viewList[i])
			{
				for(int j = i + 1; j < viewCount; ++j)
				{
					viewList[j - 1] = viewList[j];
				}
				viewCount -= 1;
				break;
			}
		}
	}

	public static int ViewCount
	{
		get 
		{
			return viewCount;
		}
	}

	public delegate bool BackDelegate();
}
