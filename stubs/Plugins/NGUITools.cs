// Stand-in for NGUI's helpers: NGUITools (sound volume kept in PlayerPrefs, PlaySound, AddSprite), NGUIText
// (StripSymbols) and RealTime (the clock that keeps running while Time.timeScale is 0).
using System.Text.RegularExpressions;
using UnityEngine;

public static class NGUITools
{
	static float volume = -1f;
	static AudioSource source;

	public static float soundVolume
	{
		get
		{
			if (volume < 0f)
			{
				volume = PlayerPrefs.GetFloat("Sound", 1f);
			}
			return volume;
		}
		set
		{
			volume = value;
			PlayerPrefs.SetFloat("Sound", value);
		}
	}

	public static AudioSource PlaySound(AudioClip clip, float volume)
	{
		if (clip == null || volume <= 0.01f)
		{
			return null;
		}
		if (source == null)
		{
			GameObject go = new GameObject("NGUI Sound");
			Object.DontDestroyOnLoad(go);
			source = go.AddComponent<AudioSource>();
		}
		source.PlayOneShot(clip, volume);
		return source;
	}

	public static UISprite AddSprite(GameObject go, UIAtlas atlas, string spriteName)
	{
		GameObject child = new GameObject("Sprite");
		child.layer = go.layer;
		child.transform.parent = go.transform;
		child.transform.localPosition = Vector3.zero;
		child.transform.localEulerAngles = Vector3.zero;
		child.transform.localScale = Vector3.one;
		UISprite sprite = child.AddComponent<UISprite>();
		sprite.atlas = atlas;
		sprite.spriteName = spriteName;
		return sprite;
	}
}

public static class NGUIText
{
	// [rrggbb], [rrggbbaa], [-], [b], [i], [u], [s], [c], [sub], [sup], [url=...] and their closing tags.
	static readonly Regex symbols = new Regex(@"\[(?:[0-9a-fA-F]{6}|[0-9a-fA-F]{8}|-|/?[biusc]|/?sub|/?sup|url=[^\]]*|/url)\]");

	public static string StripSymbols(string text)
	{
		return text == null ? null : symbols.Replace(text, "");
	}
}

public static class RealTime
{
	public static float time { get { return Time.realtimeSinceStartup; } }
	public static float deltaTime { get { return Time.unscaledDeltaTime; } }
}
