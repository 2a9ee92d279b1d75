/*
 * Once at start, scales the local x and y position by the screen ratios and keeps z.
 */
using UnityEngine;

public class AdapterAloneScript : MonoBehaviour
{
	void Start()
	{
		Vector3 localPos = transform.localPosition;
		transform.localPosition = new Vector3(localPos.x * Constant.ratioWidth, localPos.y * Constant.ratioHeight, localPos.z);
	}
	
	void Update()
	{
		
	}
}
