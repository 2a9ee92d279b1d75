// Stand-in for NGUI's widgets (UIRect, UIWidget, UILabel, UISprite, UITexture, UIPanel, UIAtlas, UISpriteData):
// they hold what the game sets (text, sprite, colour, alpha, size, depth); nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

public class UIRect : MonoBehaviour
{
	public GameObject cachedGameObject { get { return gameObject; } }
	public Transform cachedTransform { get { return transform; } }
}

public class UIWidget : UIRect
{
	public enum Pivot
	{
		TopLeft,
		Top,
		TopRight,
		Left,
		Center,
		Right,
		BottomLeft,
		Bottom,
		BottomRight
	}

	public Color color = Color.white;
	public int width = 100;
	public int height = 100;
	public int depth;
	public Pivot pivot = Pivot.Center;

	public float alpha
	{
		get { return color.a; }
		set { color.a = value; }
	}
}

public class UILabel : UIWidget
{
	public string text = "";
}

public class UISprite : UIWidget
{
	public enum Type
	{
		Simple,
		Sliced,
		Tiled,
		Filled
	}

	public UIAtlas atlas;
	public string spriteName;
	public Type type;
}

public class UITexture : UIWidget
{
	public Texture mainTexture;
}

public class UIPanel : UIRect
{
	public int depth;
	public float alpha = 1f;
	// Centre x, y and size z, w of the clipped area, in the panel's space.
	public Vector4 clipRange;
}

public class UISpriteData
{
	public string name;
	public int x;
	public int y;
	public int width;
	public int height;
}

public class UIAtlas : MonoBehaviour
{
	public List<UISpriteData> spriteList = new List<UISpriteData>();

	// The art is missing here: a name the atlas lacks gets a blank (empty) sprite.
	public UISpriteData GetSprite(string name)
	{
		foreach (UISpriteData sprite in spriteList)
		{
			if (sprite.name == name)
			{
				return sprite;
			}
		}
		UISpriteData blank = new UISpriteData();
		blank.name = name;
		spriteList.Add(blank);
		return blank;
	}
}
