/*
 * A read-only record pairing a class id and GID with its display letter.
 */
using UnityEngine;

public class ClassInfo {
	private int mId;
	private int mGID;
	private string mClassType;
	
	public ClassInfo (int id, int gid, string classType) {
		this.mId = id;
		this.mGID = gid;
		this.mClassType = classType;
	}
	
	public string ClassTypeName {
		get {
			return this.mClassType;
		}
	}
	
	public int GID {
		get {
			return this.mGID;
		}
	}
	
	public int Id {
		get {
			return this.mId;
		}
	}
}
