// Stand-in for UnityEngine.PlayerPrefs: a key/value store kept in PlayerPrefs.json under Application.persistentDataPath.
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace UnityEngine
{
	/// <summary>
	/// Values are kept in PlayerPrefs.json under Application.persistentDataPath, and the file is
	/// rewritten on every Set. Unity instead keeps its own platform store and writes it on Save or
	/// quit.
	/// </summary>
	public static class PlayerPrefs
	{
		private static Dictionary<string, object> s_Values;

		private static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");

		private static Dictionary<string, object> Values
		{
			get
			{
				if (s_Values != null) return s_Values;
				s_Values = new Dictionary<string, object>();
				if (File.Exists(FilePath))
					foreach (KeyValuePair<string, object> p in JsonConvert.DeserializeObject<Dictionary<string, object>>(File.ReadAllText(FilePath)))
						s_Values[p.Key] = p.Value is long l ? (int)l : p.Value is double d ? (float)d : p.Value;
				return s_Values;
			}
		}

		internal static void DropCache() { s_Values = null; }

		public static bool HasKey(string key) => Values.ContainsKey(key);

		public static void SetInt(string key, int value) { Values[key] = value; Save(); }
		public static void SetFloat(string key, float value) { Values[key] = value; Save(); }
		public static void SetString(string key, string value) { Values[key] = value; Save(); }

		public static int GetInt(string key) => Values.TryGetValue(key, out object v) && v is int i ? i : 0;
		public static float GetFloat(string key) => Values.TryGetValue(key, out object v) && v is float f ? f : 0f;
		public static string GetString(string key) => Values.TryGetValue(key, out object v) && v is string s ? s : "";

		// Written on every change too, so that a run that ends without Save keeps its store (Unity saves on quit).
		public static void Save()
		{
			Directory.CreateDirectory(Application.persistentDataPath);
			File.WriteAllText(FilePath, JsonConvert.SerializeObject(Values));
		} // Save
	}
}
