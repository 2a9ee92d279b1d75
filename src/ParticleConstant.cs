/*
 * Creates UI particle effects from prefabs under Resources. Each Show method follows the same
 * pattern: it loads and instantiates a prefab by one of the path constants, attaches it under the
 * given parent, and resets its local transform. It then points every SZUIRenderQueueToWidget in
 * the copy at the given UIWidget. Many of them also give each ParticleWidget the adaptParent
 * transform, whose x scale that component uses to resize particles. Only ShowEffectLine uses
 * ResetEffectLine for placement, and it also switches on emission for the legacy emitters.
 */
using UnityEngine;

public class ParticleConstant : MonoBehaviour
{
    
    //加载外部资源效果路径
	public const string RES_EFFECT_WIN = "Prefab/Particle/EffectWin";
	public const string RES_EFFECT_BOX = "Prefab/Particle/EffectBox";
    public const string RES_EFFECT_OPEN_BOX = "Prefab/Particle/EffectOpenBox";
    public const string RES_EFFECT_PROP_BG_01 = "Prefab/Particle/EffectProp01";
    public const string RES_EFFECT_PROP_BG_02 = "Prefab/Particle/EffectProp02";
    public const string RES_EFFECT_PROP_BG_03 = "Prefab/Particle/EffectProp03";
    public const string RES_EFFECT_BTN_SCAN = "Prefab/Particle/EffectBtnScan";
    public const string RES_EFFECT_HALO_NEW = "Prefab/Particle/EffectHaloNew";
    public const string RES_EFFECT_UPGRADE_ASSISTANT = "Prefab/Particle/EffectUpgradeAssistant";
    public const string RES_EFFECT_FOCUS = "Prefab/Particle/EffectFocus";
    public const string RES_EFFECT_LINE = "Prefab/Particle/EffectLine";
    public const string RES_EFFECT_UPGRADE_PERFORMANCE01 = "Prefab/Particle/EffectUpgradePerformance01";
    public const string RES_EFFECT_UPGRADE_PERFORMANCE02 = "Prefab/Particle/EffectUpgradePerformance02";
    public const string RES_EFFECT_ITEM_LIGHT = "Prefab/Particle/EffectItemLight";
    public const string RES_EFFECT_ITEM_LIGHT_MOVE = "Prefab/Particle/EffectItemLightMove";
    public const string RES_EFFECT_ITEM_LIGHT_BIG = "Prefab/Particle/EffectItemLightBig";
    public const string RES_EFFECT_ITEM_LIGHT_MIDDLE = "Prefab/Particle/EffectItemLightMIDDLE";
    

    /// <summary>
    /// Attaches an already created line effect to parent and resets its local rotation to zero and
    /// its scale to one. The x offset is shrunk on wider screens: when Constant.ratioWidth is at
    /// most 0.9 it becomes 0, otherwise lineX * (1 - ratioWidth). For example, ratioWidth 0.95 and
    /// lineX 200 give 200 * 0.05 = 10.
    /// </summary>
    public static void ResetEffectLine(GameObject parent,GameObject effect)
    {
        // GetComponentInChildren searches the GameObject itself before its children, and every
        // GameObject has a Transform.
        Transform lineEffectTrans = effect.GetComponentInChildren<Transform>();
        // The x is read before parenting rewrites it.
        float lineX = lineEffectTrans != null ? lineEffectTrans.localPosition.x : 0;
        // Setting transform.parent keeps the world position and changes the local values, so the
        // local position, rotation and scale are set again afterwards.
        effect.transform.parent = parent.transform;
        if (lineEffectTrans != null)
        {
            effect.transform.localPosition = new Vector3(Constant.ratioWidth <= 0.9f ? 0 : lineX * (1 - Constant.ratioWidth), 0, 0);
        }
        effect.transform.localEulerAngles = new Vector3(0, 0, 0);
        effect.transform.localScale = new Vector3(1, 1, 1);
    }
	
	/// <summary>
	/// Places the box effect at the parent's origin, one unit toward the camera on z (-1), and
	/// returns the instance so the caller can remove it later.
	/// </summary>
	public static GameObject ShowEffectBox(GameObject parent,UIWidget widget)
	{
		GameObject gameObject = (GameObject)Instantiate(Resources.Load(ParticleConstant.RES_EFFECT_BOX));
		gameObject.transform.parent = parent.transform;
		gameObject.transform.localPosition = new Vector3(0,0,-1);
		gameObject.transform.localEulerAngles = new Vector3(0,0,0);
		gameObject.transform.localScale = new Vector3(1,1,1);
		// Every render-queue helper in the hierarchy, including nested ones, is bound to the same
		// widget, so the whole effect is sorted relative to that widget.
		foreach (SZUIRenderQueueToWidget rq2W in gameObject.GetComponentsInChildren<SZUIRenderQueueToWidget>())
        {
			rq2W.widget = widget;
        }
        
        return gameObject;
	}
	
	/// <summary>
	/// Puts the scan effect at a fixed local offset of -115 on x and -1 on z. The rotation keeps
	/// whatever the prefab has, and the instance is not returned, so the caller gets no handle to
	/// it.
	/// </summary>
	public static void ShowEffectBtnScan(GameObject parent ,GameObject objRef ,UIWidget widget ,float startSize,float startSpeed,float startLifetime,Vector3 offset)
	{
		GameObject gameObject = (GameObject)Instantiate(Resources.Load(ParticleConstant.RES_EFFECT_BTN_SCAN));
		gameObject.transform.parent = parent.transform;
		gameObject.transform.localPosition = new Vector3( -115 , 0 ,-1);
		gameObject.transform.localScale = new Vector3(1,1,1);
		foreach (SZUIRenderQueueToWidget rq2W in gameObject.GetComponentsInChildren<SZUIRenderQueueToWidget>())
        {
			rq2W.widget = widget;
        }
	}
	
	/// <summary>
	/// A null pos places the focus effect at the parent's local origin. Otherwise the given value
	/// is used as is, including its z.
	/// </summary>
	public static GameObject ShowEffectFocus(GameObject parent ,Transform adaptParent ,UIWidget widget ,Vector3? pos)
	{
        GameObject gameObject = (GameObject)Instantiate(Resources.Load(ParticleConstant.RES_EFFECT_FOCUS));
        gameObject.transform.parent = parent.transform;
        gameObject.transform.localPosition = pos!= null? ((Vector3)pos):new Vector3(0,0,0);
        gameObject.transform.localEulerAngles = new Vector3(0,0,0);
        gameObject.transform.localScale = new Vector3(1,1,1);
		foreach (SZUIRenderQueueToWidget rq2W in gameObject.GetComponentsInChildren<SZUIRenderQueueToWidget>())
        {
			rq2W.widget = widget;
        }
        // Each ParticleWidget scales its particles by adaptParent's x scale instead of by its own
        // transform parent.
        foreach (ParticleWidget particleWidget in gameObject.GetComponentsInChildren<ParticleWidget>())
        {
            particleWidget.parent = adaptParent;
        }
        return gameObject;
	}
	

	/// <summary>
	/// Copies objRef's local x and y, treating them as coordinates in parent's space, and forces z
	/// to -1. A null objRef falls back to (0,0,-1).
	/// </summary>
	public static void ShowEffectHaloNew(GameObject parent ,Transform adaptParent ,GameObject objRef,UIWidget widget)
	{
        GameObject gameObject = (GameObject)Instantiate(Resources.Load(ParticleConstant.RES_EFFECT_HALO_NEW));
        gameObject.transform.parent = parent.transform;
        gameObject.transform.localPosition = objRef != null ? new Vector3(objRef.transform.localPosition.x , objRef.transform.localPosition.y , -1) : new Vector3(0,0,-1);
        gameObject.transform.localEulerAngles = new Vector3(0,0,0);
        gameObject.transform.localScale = new Vector3(1,1,1);
        // Only the prefab root is searched here, so the root must carry both
        // SZUIRenderQueueToWidget and ParticleWidget, or these lines throw a
        // NullReferenceException.
        gameObject.GetComponent<SZUIRenderQueueToWidget>().widget = widget;
        gameObject.GetComponent<ParticleWidget>().parent = adaptParent;
	}

    /// <summary>
    /// Places the light at the widget's local position, taken as coordinates in parent's space. It
    /// differs from the Big, Middle and Move variants only in which prefab path it loads.
    /// </summary>
    public static GameObject ShowEffectItemLight(GameObject parent, UIWidget widget)
    {
        GameObject obj = (GameObject)Instantiate(Resources.Load(RES_EFFECT_ITEM_LIGHT));
        obj.transform.parent = parent.transform;
        obj.transform.localPosition = widget.transform.localPosition;
        obj.transform.localEulerAngles = new Vector3(0, 0, 0);
        obj.transform.localScale = new Vector3(1, 1, 1);
        foreach (SZUIRenderQueueToWidget rq2W in obj.GetComponentsInChildren<SZUIRenderQueueToWidget>())
        {
            rq2W.widget = widget;
        }
        
        return obj;
    }

    public static GameObject ShowEffectItemLightBig(GameObject parent, UIWidget widget)
    {
        GameObject obj = (GameObject)Instantiate(Resources.Load(RES_EFFECT_ITEM_LIGHT_BIG));
        obj.transform.parent = parent.transform;
        obj.transform.localPosition = widget.transform.localPosition;
        obj.transform.localEulerAngles = new Vector3(0, 0, 0);
        obj.transform.localScale = new Vector3(1, 1, 1);
        foreach (SZUIRenderQueueToWidget rq2W in obj.GetComponentsInChildren<SZUIRenderQueueToWidget>())
        {
            rq2W.widget = widget;
        }
        
        return obj;
    }

    public static GameObject ShowEffectItemLightMiddle(GameObject parent, UIWidget widget)
    {
        GameObject obj = (GameObject)Instantiate(Resources.Load(RES_EFFECT_ITEM_LIGHT_MIDDLE));
        obj.transform.parent = parent.transform;
        obj.transform.localPosition = widget.transform.localPosition;
        obj.transform.localEulerAngles = new Vector3(0, 0, 0);
        obj.transform.localScale = new Vector3(1, 1, 1);
        foreach (SZUIRenderQueueToWidget rq2W in obj.GetComponentsInChildren<SZUIRenderQueueToWidget>())
        {
            rq2W.widget = widget;
        }
        
        return obj;
    }

    public static GameObject ShowEffectItemLightMove(GameObject parent, UIWidget widget)
    {
        GameObject obj = (GameObject)Instantiate(Resources.Load(RES_EFFECT_ITEM_LIGHT_MOVE));
        obj.transform.parent = parent.transform;
        obj.transform.localPosition = widget.transform.localPosition;
        obj.transform.localEulerAngles = new Vector3(0, 0, 0);
        obj.transform.localScale = new Vector3(1, 1, 1);
        foreach (SZUIRenderQueueToWidget rq2W in obj.GetComponentsInChildren<SZUIRenderQueueToWidget>())
        {
            rq2W.widget = widget;
        }
        return obj;
        
    }

    /// <summary>
    /// Line effect: ResetEffectLine handles parenting and the screen-width x offset, and the widget
    /// binding and scale source are then set for every child.
    /// </summary>
    public static GameObject ShowEffectLine(GameObject parent ,Transform adaptParent ,UIWidget widget)
	{
		GameObject gameObject = (GameObject)Instantiate(Resources.Load(ParticleConstant.RES_EFFECT_LINE));
        
        ParticleConstant.ResetEffectLine(parent,gameObject);
		
		foreach (SZUIRenderQueueToWidget rq2W in gameObject.GetComponentsInChildren<SZUIRenderQueueToWidget>())
        {
			rq2W.widget = widget;
        }
        
        foreach (ParticleWidget particleWidget in gameObject.GetComponentsInChildren<ParticleWidget>())
        {
            particleWidget.parent = adaptParent;
        }
        
        // Turns on emission on every legacy ParticleEmitter in the hierarchy. Components of
        // ParticleSystem type are not touched here.
        foreach (ParticleEmitter particleEmitter in gameObject.GetComponentsInChildren<ParticleEmitter>())
        {
            particleEmitter.emit = true;
        }
        
        return gameObject;
	}

    /// <summary>
    /// Same placement as ShowEffectBox, at (0,0,-1), but the instance is not returned.
    /// </summary>
    public static void ShowEffectOpenBox(GameObject parent, UIWidget widget)
    {
        GameObject gameObject = (GameObject)Instantiate(Resources.Load(ParticleConstant.RES_EFFECT_OPEN_BOX));
        gameObject.transform.parent = parent.transform;
        gameObject.transform.localPosition = new Vector3(0, 0, -1);
        gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);
        gameObject.transform.localScale = new Vector3(1, 1, 1);
        foreach (SZUIRenderQueueToWidget rq2W in gameObject.GetComponentsInChildren<SZUIRenderQueueToWidget>())
        {
            rq2W.widget = widget;
        }
    }

    /// <summary>
    /// objRef is read without a null check, unlike in ShowEffectHaloNew, so a null objRef throws
    /// here. The effect takes objRef's local x and y with z set to -1.
    /// </summary>
    public static GameObject ShowEffectPropBG01(GameObject parent, Transform adaptParent, GameObject objRef,  UIWidget widget)
    {
        GameObject gameObject = (GameObject)Instantiate(Resources.Load(ParticleConstant.RES_EFFECT_PROP_BG_01));
        gameObject.transform.parent = parent.transform;
        gameObject.transform.localPosition = new Vector3(objRef.transform.localPosition.x, objRef.transform.localPosition.y, -1);
        gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);
        gameObject.transform.localScale = new Vector3(1, 1, 1);
        foreach (SZUIRenderQueueToWidget rq2W in gameObject.GetComponentsInChildren<SZUIRenderQueueToWidget>())
        {
            rq2W.widget = widget;
        }
        foreach (ParticleWidget particleWidget in gameObject.GetComponentsInChildren<ParticleWidget>())
        {
            particleWidget.parent = adaptParent;
        }
        return gameObject;
    }

    /// <summary>
    /// Like ShowEffectPropBG01, but it binds only the components on the prefab root and does not
    /// return the instance.
    /// </summary>
    public static void ShowEffectPropBG02(GameObject parent, Transform adaptParent, GameObject objRef, UIWidget widget)
    {
        GameObject gameObject = (GameObject)Instantiate(Resources.Load(ParticleConstant.RES_EFFECT_PROP_BG_02));
        gameObject.transform.parent = parent.transform;
        gameObject.transform.localPosition = new Vector3(objRef.transform.localPosition.x, objRef.transform.localPosition.y, -1);
        gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);
        gameObject.transform.localScale = new Vector3(1, 1, 1);
        gameObject.GetComponent<SZUIRenderQueueToWidget>().widget = widget;
        gameObject.GetComponent<ParticleWidget>().parent = adaptParent;
    }

    public static void ShowEffectPropBG03(GameObject parent, Transform adaptParent, GameObject objRef, UIWidget widget)
    {
        GameObject gameObject = (GameObject)Instantiate(Resources.Load(ParticleConstant.RES_EFFECT_PROP_BG_03));
        gameObject.transform.parent = parent.transform;
        gameObject.transform.localPosition = new Vector3(objRef.transform.localPosition.x, objRef.transform.localPosition.y, -1);
        gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);
        gameObject.transform.localScale = new Vector3(1, 1, 1);
        gameObject.GetComponent<SZUIRenderQueueToWidget>().widget = widget;
        gameObject.GetComponent<ParticleWidget>().parent = adaptParent;
    }
    
    /// <summary>
    /// Centred on the parent at z -1, with the widget binding and scale source applied to the whole
    /// hierarchy.
    /// </summary>
    public static GameObject ShowEffectUpgradeAssistant(GameObject parent , Transform adaptParent ,UIWidget widget)
    {
        GameObject gameObject = (GameObject)Instantiate(Resources.Load(ParticleConstant.RES_EFFECT_UPGRADE_ASSISTANT));
        gameObject.transform.parent = parent.transform;
        gameObject.transform.localPosition = new Vector3(0,0,-1);
        gameObject.transform.localEulerAngles = new Vector3(0,0,0);
        gameObject.transform.localScale = new Vector3(1,1,1);
        foreach (SZUIRenderQueueToWidget rq2W in gameObject.GetComponentsInChildren<SZUIRenderQueueToWidget>())
        {
            rq2W.widget = widget;
        }
        foreach (ParticleWidget particleWidget in gameObject.GetComponentsInChildren<ParticleWidget>())
        {
            particleWidget.parent = adaptParent;
        }
        return gameObject;
    }

    /// <summary>
    /// Uses a fixed local offset of (320, 20, 0) from the parent.
    /// </summary>
    public static GameObject ShowEffectUpgradePerformance01(GameObject parent, Transform adaptParent, UIWidget widget)
    {
        GameObject gameObject = (GameObject)Instantiate(Resources.Load(RES_EFFECT_UPGRADE_PERFORMANCE01));
        gameObject.transform.parent = parent.transform;
        gameObject.transform.localPosition = new Vector3(320, 20, 0);
        gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);
        gameObject.transform.localScale = new Vector3(1, 1, 1);
        foreach (SZUIRenderQueueToWidget rq2W in gameObject.GetComponentsInChildren<SZUIRenderQueueToWidget>())
        {
            rq2W.widget = widget;
        }
        foreach (ParticleWidget particleWidget in gameObject.GetComponentsInChildren<ParticleWidget>())
        {
            particleWidget.parent = adaptParent;
        }
        return gameObject;
    }

    /// <summary>
    /// Same as ShowEffectUpgradePerformance01 except that it sits at the parent's origin.
    /// </summary>
    public static GameObject ShowEffectUpgradePerformance02(GameObject parent, Transform adaptParent, UIWidget widget)
    {
        GameObject gameObject = (GameObject)Instantiate(Resources.Load(RES_EFFECT_UPGRADE_PERFORMANCE02));
        gameObject.transform.parent = parent.transform;
        gameObject.transform.localPosition = new Vector3(0, 0, 0);
        gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);
        gameObject.transform.localScale = new Vector3(1, 1, 1);
        foreach (SZUIRenderQueueToWidget rq2W in gameObject.GetComponentsInChildren<SZUIRenderQueueToWidget>())
        {
            rq2W.widget = widget;
        }
        foreach (ParticleWidget particleWidget in gameObject.GetComponentsInChildren<ParticleWidget>())
        {
            particleWidget.parent = adaptParent;
        }
        return gameObject;
    }
    
    /// <summary>
    /// Attaches the win effect at the parent's origin with z 0. It returns a new five-element array
    /// of fixed ascending values from 1.0 to 3.0 instead of the instance.
    /// </summary>
    public static float[] ShowEffectWin(GameObject parent ,GameObject objRef)
	{
		GameObject gameObject = (GameObject)Instantiate(Resources.Load(ParticleConstant.RES_EFFECT_WIN));
        gameObject.transform.parent = parent.transform;
		gameObject.transform.localPosition = new Vector3(0,0,0);
		gameObject.transform.localEulerAngles = new Vector3(0,0,0);
		gameObject.transform.localScale = new Vector3(1,1,1);
        
		float[] ffArray = new float[5]{1.0f,1.5f,1.8f,2.3f,3.0f};
        return ffArray;
    }
}
