/*
 * At Start, fits a top or bottom border to the screen's height ratio. It scales the background
 * height by Constant.ratioChanged and shifts the object by half the lost height, so the outer edge
 * stays in place. The shift goes into SwitchWidget.posFix when that component is present, and left
 * and right borders are not changed.
 */
using UnityEngine;

public class BorderWidget : MonoBehaviour {
	public bool isTop;
	public bool isBottom;
	public bool isLeft;
	public bool isRight;
	
	public UISprite background;
	
	// Use this for initialization
	void Start () {
		
		SwitchWidget switchWidget = gameObject.GetComponent<SwitchWidget>();
		
		if(background != null)
		{
			if(isTop)
			{
				if(null==switchWidget)
				{
					// With height 100 and ratioChanged 0.8 the strip moves up by 50 * 0.2 = 10 and
					// its height becomes 80.
					transform.localPosition	+=	new Vector3(0,background.height/2 * (1-Constant.ratioChanged),0);
				}else{
					switchWidget.posFix	+=	new Vector3(0,background.height/2 * (1-Constant.ratioChanged),0);
				}
				background.height = Mathf.RoundToInt(background.height * Constant.ratioChanged);
			}
			else if(isBottom)
			{
				if(null==switchWidget)
				{
					transform.localPosition	-=	new Vector3(0,background.height/2 * (1-Constant.ratioChanged),0);
				}else{
					switchWidget.posFix	-=	new Vector3(0,background.height/2 * (1-Constant.ratioChanged),0);
				}	
				background.height = Mathf.RoundToInt(background.height * Constant.ratioChanged);
			}
			else if(isLeft)
			{
				
			}
			else if(isRight)
			{
				
			}
		}
		// The SwitchWidget is marked ready even when there is no background to adjust.
		if(null!=switchWidget)
		{
			switchWidget.IsReady = true;
		}
	}
}
