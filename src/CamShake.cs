using UnityEngine;

/// <summary>
/// Camera shake effect held by CarCamera.shake; nothing in the race starts it.
/// </summary>
public class CamShake : MonoBehaviour
{
}
