using UnityEngine;

/// <summary>
/// The flame of one exhaust. Its colour shows the nitro burning (drift over stock over pickup) and
/// its alpha flickers alphaTime times a second.
/// </summary>
public class NitroFire : MonoBehaviour
{
	public float alphaTime = 10f;
	public Color pickColor = new Color(1f, 0.6f, 0.2f, 1f);
	public Color stockColor = new Color(0.3f, 0.6f, 1f, 1f);
	public Color driftColor = new Color(0.8f, 0.3f, 1f, 1f);
	private Color color;

	public void SetCurrentActiveNitros(int nitros, bool autoDrive)
	{
		color = (nitros & 4) != 0 ? driftColor : ((nitros & 2) != 0 ? stockColor : pickColor);
	}

	void Update()
	{
		color.a = 0.6f + 0.4f * Mathf.Abs(Mathf.Sin(Time.time * alphaTime * Mathf.PI));
		renderer.material.color = color;
	}
}
