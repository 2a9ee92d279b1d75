/*
 * Flickers a screen texture's alpha between 1.0 and 0.6, changing it every second frame while the
 * time scale is at least 0.5. OnEnable restarts the frame count.
 */
using UnityEngine;

public class ScreenNitro : AbstractWidget
{
	private const float ALPHA1 = 1.0f;
	private const float ALPHA2 = 0.6f;
	
	public UITexture	texScreen;
	private int mCounter;
	private float currentTime = 0.0f;
	
	private void OnEnable()
	{
		mCounter = 0;
		currentTime = 2.0f;
	}

	public void setTextureColor(Color color) {
		texScreen.color = color;
	}
	
	private void Update()
	{
		if (Time.timeScale >= 0.5f) {
			mCounter++;
			if (mCounter == 2)
			{
				texScreen.alpha = ALPHA1;
			}
			else if (mCounter == 4)
			{
				texScreen.alpha = ALPHA2;
				mCounter = 0;
			}
		} 
	}
}
