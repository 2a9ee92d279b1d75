using UnityEngine;

/**
 * class: FlashFire
 * discription: burning flame
 * */

public class FlashFire : MonoBehaviour {
	
	private const string COLOR_NAME = "_TintColor";
	
	private Material material;
	
	private Transform cameraTransform;
	
	// local transform
	private Transform t;
	// parent transform
	private Transform p;
	
	// Use this for initialization
	void Awake () {
		// renderer.material gives this renderer its own material instance, so SetColor tints only
		// this flame.
		material = this.gameObject.renderer.material;
		cameraTransform = RaceGhostManager.envCameraManager.GetCurrentCamera().transform;
		
		t = transform;
		p = t.parent;
	}
	
	// set fire color
	public void SetColor(Color color)
	{
		material.SetColor(COLOR_NAME, color);
	}
	
	// Update is called once per frame
	void Update () {
		Vector2 offset = material.mainTextureOffset;
		// x alternates between 0 and 0.5 every frame, swapping texture halves each frame.
		offset.x += 0.5f;
		if (offset.x >= 1)
		{
			offset.x = 0;
			offset.y += 0.5f;
			
			if (offset.y >= 1)
			{
				offset.y = 0;
			}
		}
		
		// fixing offset.y
		offset.y = 0;
		
		material.mainTextureOffset = offset;
	}
}
