/*
 * Spins its GameObject about the local z axis every frame, at speed degrees per second.
 */
using UnityEngine;

public class AutoRotation : MonoBehaviour {		
	
	
	public float speed = 1f;
	
	private Transform myTransform;
	
	void Awake() 
	{
		myTransform = transform;
	}
	
	void Update() 
	{
		Vector3 rot = myTransform.localEulerAngles;
		rot.z += Time.deltaTime * speed;
		myTransform.localEulerAngles = rot;
	}
}
