/// <summary>
/// Checks a player name before it is kept.
/// </summary>
public class InvalidNames
{
	/// <summary>
	/// No name may contain one of these, in any case.
	/// </summary>
	private static readonly string[] words = new string[]
	{
		"admin",
		"system",
		"official",
		"moderator",
		"fuck",
		"shit"
	};

	public static bool isValidName(string name)
	{
		if (string.IsNullOrEmpty(name) || name.Trim().Length == 0)
		{
			return false;
		}
		string lower = name.ToLower();
		foreach (string word in words)
		{
			if (lower.Contains(word))
			{
				return false;
			}
		}
		return true;
	}
}
