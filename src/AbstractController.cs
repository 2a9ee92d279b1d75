/*
 * Base class for UI screen controllers. Each instance keeps its own stack of child controllers:
 * PushView adds to it, and Escape pops the top one by calling its Back, unless an object tagged
 * ViewGuide exists. It also switches the LevelView on the UIRoot-tagged object and the shared
 * CommonController view, and can destroy its own GameObject.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class AbstractController : MonoBehaviour
{
	/// <summary>
	/// Set by Retain. A retained controller stays in viewList after PopView calls its Back.
	/// </summary>
	private bool isRetain;
	private List<AbstractController> viewList = new List<AbstractController>();
	
	void Awake()
	{
	}
	
	public virtual void Back(GameObject button)
	{
	}
	
	
	public void DisableCarView()
	{
		CommonController controller = SceneConstant.CommonController;
		if(null != controller)
		{
			controller.DisableView();
		}
	}
	
	
	public void DisableLevelView()
	{
		GameObject go = GameObject.FindGameObjectWithTag("UIRoot");
		if(null != go && null != go.GetComponent<LevelView>())
		{
			go.GetComponent<LevelView>().IsMoveable = false;
		}
	}
	
	
	public void EnableCarView()
	{
		CommonController controller = SceneConstant.CommonController;
		if(null != controller)
		{
			controller.EnableView();
		}
	}
	
	
	public void EnableLevelView()
	{
		GameObject go = GameObject.FindGameObjectWithTag("UIRoot");
		if(null != go && null != go.GetComponent<LevelView>())
		{
			go.GetComponent<LevelView>().IsMoveable = true;
		}
	}
	
	
	public void HideLevelView()
	{
		if(null == GameObject.FindGameObjectWithTag("ViewLevelDetail"))
		{
			GameObject go = GameObject.FindGameObjectWithTag("UIRoot");
			if(null != go && null != go.GetComponent<LevelView>())
			{
				go.GetComponent<LevelView>().HidePanMain();
			}
		}
	}
	
	
	public bool IsNeedSwitchCarView()
	{
		GameObject go = GameObject.FindGameObjectWithTag("UIRoot");
		return false;
	}
	
	public bool IsRetain()
	{
		return isRetain;
	}
	
	void LateUpdate()
	{
	}
	
	public void PopView()
	{
		// Drops destroyed entries from the top first. Unity compares destroyed components equal to
		// null, so they are skipped before Back is called.
		int index = viewList.Count;
		if(index > 0)
		{
			while(null == viewList[index - 1])
			{
				viewList.RemoveAt(--index);
			}
		}
		
		viewList[index - 1].Back(null);
		
		// The bottom entry is never removed. For example, with [A, B], popping calls B.Back and
		// removes B unless it is retained; with [A], each pop calls A.Back and A stays.
		if(index > 1 && !viewList[index - 1].IsRetain())
		{
			viewList.RemoveAt(index - 1);
		}
	}
	
	public void PushView(AbstractController view)
	{
		viewList.Add(view);
	}
	
	public void Remove()
	{
		Remove(false);
	}
	
	/// <summary>
	/// When isClean is true, the object is destroyed at once, then unreferenced assets are unloaded
	/// and a garbage collection runs. When false, Destroy defers removal to the end of the frame.
	/// </summary>
	public void Remove(bool isClean)
	{
		if( isClean )
		{
			UnityEngine.Object.DestroyImmediate( gameObject );
			Resources.UnloadUnusedAssets();
			GC.Collect();
		}
		else
		{
			UnityEngine.Object.Destroy( gameObject );
		}		
	}

	public void Retain()
	{
		isRetain = true;
	}
	
	public void ShowLevelView()
	{
		// Showing and hiding are skipped while an object tagged ViewLevelDetail exists.
		if(null == GameObject.FindGameObjectWithTag("ViewLevelDetail"))
		{
			GameObject go = GameObject.FindGameObjectWithTag("UIRoot");
			if(null != go && null != go.GetComponent<LevelView>())
			{
				go.GetComponent<LevelView>().ShowPanMain();
			}
		}
	}
	
	void Start()
	{
	}
	
	public virtual void Update() 
	{
		if (Input.GetKeyUp(KeyCode.Escape))
		{
			if (viewList.Count > 0) 
			{
				GameObject go = GameObject.FindGameObjectWithTag("ViewGuide");
				
				if(null == go)
				{
					PopView();			
				}
			}
		}	
	}
}
