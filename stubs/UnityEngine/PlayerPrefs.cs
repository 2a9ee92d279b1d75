// Stand-in for UnityEngine.PlayerPrefs: int/float/string values by key, kept in PlayerPrefs.json in
// Application.persistentDataPath (written by Save, at the end of each host frame when changed, and by Host.Reset,
// to the file they were read from).
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		public class Store
		{
			public Dictionary<string, int> Ints { get; set; } = new Dictionary<string, int>();
			public Dictionary<string, float> Floats { get; set; } = new Dictionary<string, float>();
			public Dictionary<string, string> Strings { get; set; } = new Dictionary<string, string>();
		}

		static Dictionary<string, object> values;
		static string loadedFrom;
		static bool dirty;

		static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }

		static Dictionary<string, object> Values
		{
			get
			{
				if (values == null) Load();
				return values;
			}
		}

		internal static void Load()
		{
			values = new Dictionary<string, object>();
			loadedFrom = FilePath;
			dirty = false;
			if (!File.Exists(loadedFrom)) return;
			var s = JsonSerializer.Deserialize<Store>(File.ReadAllText(loadedFrom));
			foreach (var kv in s.Ints) values[kv.Key] = kv.Value;
			foreach (var kv in s.Floats) values[kv.Key] = kv.Value;
			foreach (var kv in s.Strings) values[kv.Key] = kv.Value;
		}

		public static void Save()
		{
			if (values == null) return;
			var s = new Store();
			foreach (var kv in values)
			{
				if (kv.Value is int) s.Ints[kv.Key] = (int)kv.Value;
				else if (kv.Value is float) s.Floats[kv.Key] = (float)kv.Value;
				else s.Strings[kv.Key] = (string)kv.Value;
			}
			File.WriteAllText(loadedFrom, JsonSerializer.Serialize(s));
			dirty = false;
		}

		internal static void SaveIfChanged()
		{
			if (dirty) Save();
		}

		static T Get<T>(string key, T defaultValue)
		{
			object v;
			return Values.TryGetValue(key, out v) && v is T ? (T)v : defaultValue;
		}

		static void Set(string key, object value)
		{
			Values[key] = value;
			dirty = true;
		}

		public static int GetInt(string key) { return Get(key, 0); }
		public static int GetInt(string key, int defaultValue) { return Get(key, defaultValue); }
		public static float GetFloat(string key) { return Get(key, 0f); }
		public static float GetFloat(string key, float defaultValue) { return Get(key, defaultValue); }
		public static string GetString(string key) { return Get(key, ""); }
		public static string GetString(string key, string defaultValue) { return Get(key, defaultValue); }
		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetFloat(string key, float value) { Set(key, value); }
		public static void SetString(string key, string value) { Set(key, value); }
	}
}
