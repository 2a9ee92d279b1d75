/*
 * Zeroes the target's local rotation each time it is enabled, then turns it about Z by -90 degrees
 * per second.
 */
using UnityEngine;

public class RotationReset : MonoBehaviour
{
	public Transform myTransform;
	
	private void OnEnable()
	{
		this.myTransform.localEulerAngles = Vector3.zero;
	}
	
	private void Update()
	{
		this.myTransform.Rotate(0f, 0f, -90f * Time.deltaTime);
	}
}
