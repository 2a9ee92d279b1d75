/*
 * Keeps a particle effect's size in step with the x scale of a reference transform. On Start it
 * picks that transform, defaulting to its own transform parent, and checks whether the object has
 * a ParticleSystem or a legacy ParticleEmitter. AdaptView then stores the base values and applies
 * the first scaling. Update scales those stored values again every frame, so a change in the
 * parent's scale is followed without the values growing each frame.
 */
using UnityEngine;

public class ParticleWidget : MonoBehaviour
{
    /// <summary>
    /// Chosen in Start: true uses ParticleSystem startSize and startLifetime, false uses
    /// ParticleEmitter minSize and maxSize.
    /// </summary>
    private bool isNewParticle = false;
    private float startSize = 0;
    private float startLifetime = 0;
    private float minSize = 0;
    private float maxSize = 0;
    
    /// <summary>
    /// Reference for scaling. Callers such as the ParticleConstant Show methods may set it before
    /// Start, and Start fills it with transform.parent only when it is still null.
    /// </summary>
    public Transform parent;

    //用来修改粒子尺寸以适配界面
    public void AdaptView()
    {
        // Reads the current values as the base and multiplies them by parent.localScale.x. For
        // example, a startSize of 2 with scale 0.5 becomes 1, and if the scale later goes to 2,
        // Update sets 4. A second call would store the already scaled values as the new base.
        if (isNewParticle)
        {
            startSize = this.GetComponent<ParticleSystem>().startSize;
            startLifetime = this.GetComponent<ParticleSystem>().startLifetime;
            this.GetComponent<ParticleSystem>().startSize = startSize * parent.localScale.x;
            this.GetComponent<ParticleSystem>().startLifetime = startLifetime * parent.localScale.x;
        }
        else
        {
            minSize = this.GetComponent<ParticleEmitter>().minSize;
            maxSize = this.GetComponent<ParticleEmitter>().maxSize;
            this.GetComponent<ParticleEmitter>().minSize = minSize * parent.localScale.x;
            this.GetComponent<ParticleEmitter>().maxSize = maxSize * parent.localScale.x;
        }
        
    }
        
    void Awake()
    {
    }
    // Use this for initialization
    void Start ()
	{
        if (null == parent)
        {
            parent = this.transform.parent;
        }
        // Without a ParticleSystem the object is assumed to have a ParticleEmitter. If it has
        // neither, AdaptView and Update throw.
        if (this.GetComponent<ParticleSystem>() != null)
        {
            isNewParticle = true;
        }
        else
        {
            isNewParticle = false;
        }
        // Has to run after parent and isNewParticle are set, because it uses both and fills the
        // base values that Update relies on.
        this.AdaptView();
    }
	
	// Update is called once per frame
	void Update ()
	{
        // Always starts from the stored base values, never from the current component values, so
        // scaling is never applied twice.
        if (isNewParticle)
        {
            this.GetComponent<ParticleSystem>().startSize = startSize * parent.localScale.x;
            this.GetComponent<ParticleSystem>().startLifetime = startLifetime * parent.localScale.x;
        }
        else
        {
            this.GetComponent<ParticleEmitter>().minSize = minSize * parent.localScale.x;
            this.GetComponent<ParticleEmitter>().maxSize = maxSize * parent.localScale.x;
        }
        
        
	}
}
