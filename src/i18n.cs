/// <summary>
/// The player-facing texts by string id, from StringData.
/// </summary>
public class i18n
{
	/// <summary>
	/// An id without a text gives the id itself, so a missing entry shows up on screen.
	/// </summary>
	public static string GetString(int id)
	{
		string text;
		if (StringData.datas.TryGetValue(id, out text))
		{
			return text;
		}
		return id.ToString();
	}
}
