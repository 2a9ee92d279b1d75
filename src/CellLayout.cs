using System;

/// <summary>
/// One table column: its share of the table width, its icon size and how its text lines up.
/// </summary>
[Serializable]
public class CellLayout
{
	public enum CellAlign
	{
		LEFT,
		CENTER
	}

	public CellAlign align = CellAlign.CENTER;
	public float width;
	public int iconWidth;
	public int iconHeight;
}
