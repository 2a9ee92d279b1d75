using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// A row of page dots built from a template dot; the current page's dot is lit.
/// </summary>
public class ItemIndexWidget : AbstractWidget
{
	public UISprite dotTemplate;
	public string spriteOn = "index_on";
	public string spriteOff = "index_off";
	
	private List<UISprite> dots = new List<UISprite>();
	
	/// <summary>
	/// The dots are centred on this object, space apart, drawn at the given depth.
	/// </summary>
	public void Init(int count, int space, int depth)
	{
		for (int i = 0; i < count; i++)
		{
			GameObject go = (GameObject)Instantiate(dotTemplate.gameObject);
			go.transform.parent = transform;
			go.transform.localPosition = new Vector3((i - (count - 1) / 2f) * space, 0, 0);
			go.transform.localScale = Vector3.one;
			go.SetActive(true);
			
			UISprite dot = go.GetComponent<UISprite>();
			dot.depth = depth;
			dots.Add(dot);
		}
		dotTemplate.gameObject.SetActive(false);
	}
	
	public void SetIndex(int index)
	{
		for (int i = 0; i < dots.Count; i++)
		{
			dots[i].spriteName = (i == index) ? spriteOn : spriteOff;
		}
	}
}
