/*
 * Moves the object from its starting position to destination along a selected easing curve. Start
 * records the source and the offset to cover, and it picks the easing function from easing_option.
 * Update accumulates time and evaluates the curve separately on each axis as (time, start, change,
 * duration).
 */
using UnityEngine;

public class EasingDemo : MonoBehaviour
{
    delegate float EasingFunction(float t, float b, float c, float d);

    public Vector3 destination;
    public float duration = 1f;
    public float delay;

    private Vector3 source;
    private Vector3 delta;
    private float elapsed;

    public EasingOption easing_option;
    private EasingFunction easing;

    void Start()
    {
        this.source = this.transform.position;
        this.delta = this.destination - this.source;

        switch (easing_option)
        {
            case EasingOption.Linear:
                easing = Easing.Linear;
                break;
            case EasingOption.OutCubic:
                easing = Easing.OutCubic;
                break;
            case EasingOption.Bounce:
                easing = Easing.Bounce;
                break;
            case EasingOption.Elastic:
                easing = Easing.Elastic;
                break;
            case EasingOption.OutBackCubic:
                easing = Easing.OutBackCubic;
                break;
            case EasingOption.ExpoEaseIn:
                easing = Easing.ExpoEaseIn;
                break;
        }
    }
    void Update()
    {
        elapsed += Time.deltaTime;

        // Both bounds are strict, so no frame evaluates at exactly t equal to duration. The last
        // position set comes from the last frame inside the window. Example: with delay 0.5 and
        // duration 1, movement happens only while elapsed is between 0.5 and 1.5.
        if (elapsed > delay && elapsed < delay + duration)
        {
            Vector3 new_pos = new Vector3();
            float e = elapsed - delay;

            new_pos.x = easing.Invoke(e, source.x, delta.x, duration);
            new_pos.y = easing.Invoke(e, source.y, delta.y, duration);
            new_pos.z = easing.Invoke(e, source.z, delta.z, duration);

            this.transform.position = new_pos;
        }
    }

}
