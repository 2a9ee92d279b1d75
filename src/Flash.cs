/*
 * Cycles the sibling UISprite through spriteNames, moving to the next name once accumulated
 * deltaTime passes updateTime.
 */
using UnityEngine;

public class Flash : MonoBehaviour {
	
	public string[] spriteNames;
	
	public float updateTime;
	
	private UISprite target;
	private int currentIndex;
	private float interval;
	
	// Use this for initialization
	void Start () {
		target = this.gameObject.GetComponent<UISprite>();
	}
	
	// Update is called once per frame
	void Update () {
		interval += Time.deltaTime;
		if (interval > updateTime)
		{
			interval = 0;
			
			// Wraps to 0 after the last name, so the first swap shows index 1.
			if (++currentIndex >= spriteNames.Length)
			{
				currentIndex = 0;
			}
			
			target.spriteName = spriteNames[currentIndex];
		}
	}
}
