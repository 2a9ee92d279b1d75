/*
 * Drives a labelled progress bar whose fill is a value divided by a stored full value. Init or
 * either ResetLength method sets that full value. Once a positive pixel width is set, the bar is
 * drawn by resizing the foreground sprite; otherwise the slider's value is set directly.
 */
using UnityEngine;

public class ProgressContinuousWidget : AbstractWidget
{
	public UILabel labelItem;
	public UILabel labelValue;
	public UISlider slider;
	
	public UISprite silderBack;
	public UISprite sliderFore;
	/// <summary>
	/// -1 means no pixel width has been set, so SetValue drives slider.value instead of the sprite
	/// width.
	/// </summary>
	private int width = -1;

	private float fullVal;

	public ProgressContinuousWidget ()
	{
		
	}
	
	// Use this for initialization
	void Awake ()
	{
		this.AdaptView ();
	}
	
	public void Init (string itemStr, float fullVal)
	{
		this.SetLabelItem (itemStr);
		FullVal= fullVal;

	}
	

	/// <summary>
	/// Switches to width-based drawing, with the back sprite as wide as the fill range.
	/// </summary>
	public void ResetLength(float fullVal, int width )
    {
		this.fullVal = fullVal;
		this.width = width;
		this.silderBack.width = width;
		slider.enabled = false;
    }

	/// <summary>
	/// Same as ResetLength, but the back sprite gets its own width, apart from the fill range.
	/// </summary>
	public void ResetLengthWithBack(float fullVal, int width, int backWidth )
    {
		this.fullVal = fullVal;
		this.width = width;
		this.silderBack.width =  backWidth;
		slider.enabled = false;
    }

	public void SetLabelItem( string str )
	{
		labelItem.text = str;
	}

	public void SetPercent (float percent) {
		slider.value = percent;
		// The label shows the full value scaled by percent: fullVal 200 and percent 0.25 show
		// "50".
		labelValue.text = (fullVal * percent ).ToString();
	}

	public void SetValue (float val)
	{
		SetValue(val, null);			
	}

	public void SetValue (float val, string format)
	{
		SetValue(val, 0, format);
	}

	/// <summary>
	/// baseVal only shifts the shown number, and the fill uses val alone. With fullVal 100, width
	/// 200 and val 30, the fore width is 60.
	/// </summary>
	public void SetValue (float val, float baseVal,string format)
	{
		
		if(format == null)
		{
			labelValue.text = (val + baseVal).ToString();
		}
		else
		{
			labelValue.text = string.Format(format, val + baseVal);
		}

		
		if(null != slider)
		{
			if(width > 0)
			{
				sliderFore.width = (int)((val / fullVal) * width);
			}
			else
			{
				slider.value = val / fullVal;
			}
		}
	}

	public void SetValueReverse (float val, float fulBase)
	{
		labelValue.text = val.ToString();
		if(null != slider)
		{
			if(width > 0)
			{
				// The fill grows as val falls from fulBase toward fullVal. With fulBase 100,
				// fullVal 40, val 70 and width 200, the ratio is 30/60 and the width is 100.
				sliderFore.width = (int)(((fulBase - val) / (fulBase - fullVal)) * width);
			}
			else
			{
				slider.value = (fulBase - val) / (fulBase - fullVal);
			}
		}

	}


	public override void Start ()
	{
	
	}

	public float FullVal
	{
		get
		{
			return fullVal;
		}
		set
		{
			fullVal = value;
		}
	}

}
