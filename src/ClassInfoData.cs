/*
 * The static class table, indexed by the CLASS_ constants so that datas[id].Id equals id. _ID_MAX
 * is 4.
 */
using UnityEngine;

public class ClassInfoData {
	public const int CLASS_S = 0;
	public const int CLASS_A = CLASS_S + 1;
	public const int CLASS_B = CLASS_A + 1;
	public const int CLASS_C = CLASS_B + 1;
	public const int _ID_MAX = CLASS_C + 1;
	
	public ClassInfoData () {
	}
	
	public static readonly ClassInfo[] datas = new ClassInfo[] {
		new ClassInfo (CLASS_S, 33001, "S"), 
		new ClassInfo (CLASS_A, 33002, "A"),
		new ClassInfo (CLASS_B, 33003, "B"),
		new ClassInfo (CLASS_C, 33004, "C")	
	};
}
