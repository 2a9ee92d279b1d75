// Stand-in for UnityEngine.Resources: Load(path) reads Host.ResourcesRoot/<path>.<ext>: .prefab = a JSON prefab
// (PrefabLoader), .png = blank Texture2D, .wav = AudioClip, .mat = Material. Null when no such file. The same path
// gives the same asset until Host.Reset.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Resources
	{
		static readonly string[] extensions = { ".prefab", ".png", ".wav", ".mat" };
		internal static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();

		public static Object Load(string path) { return Load(path, typeof(Object)); }

		public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }

		public static Object Load(string path, Type systemTypeInstance)
		{
			foreach (var ext in extensions)
			{
				var file = Path.Combine(Host.ResourcesRoot, path + ext);
				if (!File.Exists(file)) continue;
				Object asset;
				if (!cache.TryGetValue(file, out asset))
				{
					asset = Read(file, ext);
					asset.name = Path.GetFileName(path);
					cache[file] = asset;
				}
				if (systemTypeInstance.IsInstanceOfType(asset)) return asset;
			}
			return null;
		}

		static Object Read(string file, string ext)
		{
			switch (ext)
			{
				case ".prefab": return PrefabLoader.Load(file);
				case ".png": return new Texture2D(2, 2);
				case ".wav": return new AudioClip();
				default: return new Material();
			}
		}

		public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }
	}
}
