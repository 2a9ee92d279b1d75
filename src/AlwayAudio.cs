/*
 * Keeps its GameObject alive across scene loads from its first Start.
 */
using UnityEngine;
public class AlwayAudio : MonoBehaviour
{
	public AlwayAudio()
	{
	}
	
	void Start()
	{
		DontDestroyOnLoad(this.gameObject);
	}
	
}
