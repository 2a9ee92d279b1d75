/*
 * Slides a UI element between two pixel offsets of its UIAnchor. In or Out sets a start and end
 * offset pair, snaps the anchor to the start and plays an optional clip. FixedUpdate then eases
 * the anchor toward the end with Easing.OutCubic over time seconds and clears the pair when done.
 * Start can call In once, after delay seconds.
 */
using UnityEngine;

public class DrawerAnimationWidget : MonoBehaviour
{

    public float time = 0.3f;
    public float delay = 0;
    private Vector3? position;
    public bool playOnStart = true;
    /// <summary>
    /// Seconds into the current slide. It only advances while a slide is active and moveable is
    /// true, and returns to zero when a slide finishes.
    /// </summary>
    private float elapsed = 0;
    /// <summary>
    /// These are non-null only while a slide is running; FixedUpdate treats a null start as idle.
    /// </summary>
    Vector2? positionOffSetStart, positionOffSetEnd;
    public Vector2 positionOffSetIn;
    public Vector2 positionOffSetOut;
    UIAnchor anchor;
    public AudioClip soundIn;
    public AudioClip soundOut;
    /// <summary>
    /// Setting this false freezes the slide in place without losing its progress.
    /// </summary>
    public bool moveable = true;

    void FixedUpdate()
    {
        if (positionOffSetStart != null && moveable)
        {
            // Inside FixedUpdate, Time.deltaTime returns the fixed timestep.
            elapsed += Time.deltaTime;
            if (elapsed < time)
            {
                Vector2 pixelOffset = new Vector2();
                // OutCubic returns the share of the distance covered, so halfway through time the
                // element is already 87.5% of the way there.
                pixelOffset.x = positionOffSetStart.Value.x + Easing.OutCubic(elapsed, 0, positionOffSetEnd.Value.x - positionOffSetStart.Value.x, time);
                pixelOffset.y = positionOffSetStart.Value.y + Easing.OutCubic(elapsed, 0, positionOffSetEnd.Value.y - positionOffSetStart.Value.y, time);
                anchor.pixelOffset = pixelOffset;
            }
            else
            {
                // Snapping to the exact end removes any easing remainder left at the last step.
                anchor.pixelOffset = positionOffSetEnd.Value;
                elapsed = 0;
                positionOffSetStart = null;
                positionOffSetEnd = null;
            }
        }
    }

    public void In()
    {
        anchor = this.gameObject.GetComponent<UIAnchor>();
        // The slide is skipped if the anchor already sits at the In offset, so a repeated call
        // replays neither motion nor sound. Otherwise the anchor jumps to the Out offset first,
        // even if it was mid-slide.
        if (anchor.pixelOffset != positionOffSetIn)
        {
            positionOffSetStart = positionOffSetOut;
            positionOffSetEnd = positionOffSetIn;
            anchor.pixelOffset = positionOffSetStart.Value;
            if ((soundIn != null))
            {
                AudioUtil.PlaySoundEffect(soundIn);
            }
        }
    }

    public void Out()
    {
        anchor = this.gameObject.GetComponent<UIAnchor>();
        if (anchor.pixelOffset != positionOffSetOut)
        {
            positionOffSetStart = positionOffSetIn;
            positionOffSetEnd = positionOffSetOut;
            anchor.pixelOffset = positionOffSetStart.Value;
            if ((soundOut != null))
            {
                AudioUtil.PlaySoundEffect(soundOut);
            }
        }
    }

    void Start()
    {
        if (playOnStart)
        {
            Invoke("In", delay);
        }
    }
}
