/*
 * Swings the object's yaw back and forth. Start turns it by -15 degrees, then Update turns it 60
 * degrees per second, reversing every second, so it moves between about -15 and +45.
 */
using UnityEngine;
using Object = UnityEngine.Object;

public class PhoneShake : MonoBehaviour
{
    private Transform myTransform;
    private float shakeTime;
    private float dirction;

    void Start()
    {
        myTransform = transform;
        shakeTime = 0;
        dirction = 1;
        myTransform.Rotate(0, -15, 0);
    }

    void Update()
    {
        shakeTime += Time.deltaTime;
        if(shakeTime > 1)
        {
            shakeTime = 0;
            dirction = -dirction;
        }
        myTransform.Rotate(0, dirction * 60 * Time.deltaTime, 0);
    }
}
