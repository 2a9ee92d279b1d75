using UnityEngine;

public class NitroBackground : MonoBehaviour {

	private Material material;

	// Use this for initialization
	void Start () {
		// Reads the renderer's material, which gives this object its own instance, so scrolling
		// leaves other users of the shared material untouched.
		material = gameObject.renderer.material;
	}
	
	// Update is called once per frame
	void Update () {
		Vector2 offset = material.mainTextureOffset;
		
		offset.y += 0.2F;
	
		// Wraps at 1 so the offset stays in [0,1), e.g. 0.8 + 0.2 reaches 1 and resets to 0.
		if (offset.y >= 1)
		{
            offset.y = 0;
		}
	
        material.mainTextureOffset = offset;
	}
}
