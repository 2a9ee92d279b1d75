/*
 * A plain data holder with four public fields; PostStrings starts as an empty ArrayList.
 */
namespace SevenZip.CommandLineParser
{
	using System.Collections;

	public class SwitchResult
	{
		public bool ThereIs;
		public bool WithMinus;
		public ArrayList PostStrings = new ArrayList();
		public int PostCharIndex;
	}
}
