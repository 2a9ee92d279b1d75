/*
 * Draws a segmented progress bar made of one sprite per level under parentProgress. ResetLayout
 * must run before SetValue, because it rebuilds the segments and stores the text ids that SetValue
 * uses for the value label.
 */
using UnityEngine;
using System.Collections.Generic;

public class ProgressDisperseWidget : AbstractWidget
{
	
	private int fullLevel;
	private int space;
	private int widthTotal;
	private int widthItem;
	
	private int[] showArray;

	
	public UIAtlas atlas;
	public string imgBackground;
	
	public string imgForeground;
	
	public UILabel labelItem;
	public UILabel labelValue;
	
	public GameObject parentProgress;
	
	
	
	List<UISprite> itemList= new List<UISprite>();
    // Use this for initialization
    void Awake()
    {
		this.AdaptView ();
		
    }
	
	
	
	public void Init(string itemStr)
	{
		this.SetLabelItem (itemStr);

	}
	
    public void ResetLayout(int fullLevel, int space, int widthTotal, int[] showArray,int? fixFullLevel)
    {
        // When fixFullLevel is given, it sets the divisor for segment width, while fullLevel still
        // sets how many segments are built.
        int  fullLevelX = fixFullLevel.HasValue ? fixFullLevel.Value : fullLevel ;
		
		this.fullLevel = fullLevel;
		this.space = space;
		this.widthTotal = widthTotal;
		// Integer division: widthTotal 300, space 10 and fullLevelX 5 give (300 - 40) / 5 = 52
		// pixels per segment.
		widthItem = (this.widthTotal - space * (fullLevelX - 1)) / fullLevelX;
	
		this.showArray = showArray;
		

		// Old segments are destroyed so that repeated layouts don't stack sprites.
		foreach(UISprite item in itemList)
		{
			Destroy(item.gameObject);
		}
		
		itemList = new List<UISprite>();
		for (int i = 0; i < this.fullLevel; i++) {
			UISprite obj = NGUITools.AddSprite (parentProgress, atlas, imgBackground);
			obj.type = UISprite.Type.Sliced;
			obj.pivot = UIWidget.Pivot.Left;
			// With a left pivot, x is the segment's left edge, so the 52/10 example places
			// segments at 0, 62 and 124.
			obj.transform.localPosition = new Vector3 (i * (widthItem + space), 0, 0);

			
			obj.depth = 15;
			obj.width = widthItem;
			// Height comes from the background sprite's size in the atlas.
			obj.height = atlas.GetSprite(imgBackground).height;

			
			itemList.Add(obj);
		}
		
	}
	
	
	public void SetLabelItem( string str )
	{
		labelItem.text = str;
	}
	
	public void SetValue (int val)
	{		
		// Fills segments 0 to val inclusive and empties the rest, so val must be a valid index
		// into showArray.
		for (int i = 0; i < itemList.Count; i++) {
			itemList[i].spriteName = i <= val ? imgForeground : imgBackground;
		}
		// showArray holds i18n text ids, indexed by level.
		labelValue.text = i18n.GetString(showArray[val]);	
	}
	
    public override void Start()
    {

    }
	
}
