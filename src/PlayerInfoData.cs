/*
 * Static table of PlayerInfo arrays, holding one empty inner array.
 */
using LitJson;


public class PlayerInfoData
{
	public static readonly PlayerInfo[][] datas = new PlayerInfo[][]{
		new PlayerInfo[0]
		};
}
