/// <summary>
/// What one table cell shows: an optional icon and a text.
/// </summary>
public class CellData
{
	public UIAtlas iconAtlas;
	public string iconName;
	public string text;
}
