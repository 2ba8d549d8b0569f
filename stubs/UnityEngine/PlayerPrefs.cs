// Stand-in for the engine's UnityEngine.PlayerPrefs (see README): a keyed store of ints, floats and strings, read
// from and saved to a file in Application.persistentDataPath, so what one run saves the next run reads.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public class PlayerPrefs
	{
		private const string FileName = "PlayerPrefs.json";

		private static Dictionary<string, object> s_Store;
		private static string s_StorePath;

		private sealed class Entry
		{
			public string Key { get; set; }
			public string Type { get; set; }
			public string Value { get; set; }
		}

		public static void SetInt(string key, int value) { Store[key] = value; }

		public static void SetFloat(string key, float value) { Store[key] = value; }

		public static void SetString(string key, string value) { Store[key] = value; }

		public static int GetInt(string key) { return GetInt(key, 0); }

		public static float GetFloat(string key) { return GetFloat(key, 0f); }

		public static string GetString(string key) { return GetString(key, ""); }

		/// <summary>A key that is missing, or holds a value of another type, gives the default.</summary>
		public static int GetInt(string key, int defaultValue)
		{
			object value;
			return Store.TryGetValue(key, out value) && value is int ? (int)value : defaultValue;
		}

		public static float GetFloat(string key, float defaultValue)
		{
			object value;
			return Store.TryGetValue(key, out value) && value is float ? (float)value : defaultValue;
		}

		public static string GetString(string key, string defaultValue)
		{
			object value;
			return Store.TryGetValue(key, out value) && value is string ? (string)value : defaultValue;
		}

		public static bool HasKey(string key) { return Store.ContainsKey(key); }

		public static void DeleteKey(string key) { Store.Remove(key); }

		public static void DeleteAll() { Store.Clear(); }

		/// <summary>Writes the store to its file; what is not saved is lost with the run.</summary>
		public static void Save()
		{
			Dictionary<string, object> store = Store;
			List<Entry> entries = new List<Entry>();
			foreach (KeyValuePair<string, object> pair in store)
			{
				string type = pair.Value is int ? "int" : pair.Value is float ? "float" : "string";
				string text = pair.Value is float ? ((float)pair.Value).ToString("R", CultureInfo.InvariantCulture)
					: System.Convert.ToString(pair.Value, CultureInfo.InvariantCulture);
				entries.Add(new Entry { Key = pair.Key, Type = type, Value = text });
			}
			Directory.CreateDirectory(Path.GetDirectoryName(s_StorePath));
			File.WriteAllText(s_StorePath, JsonSerializer.Serialize(entries));
		}

		/// <summary>Quitting saves what was used.</summary>
		internal static void SaveOnQuit()
		{
			if (s_Store != null)
				Save();
		}

		/// <summary>A new run: the next use reads the file again.</summary>
		internal static void Reset()
		{
			s_Store = null;
			s_StorePath = null;
		}

		private static Dictionary<string, object> Store
		{
			get
			{
				string path = Path.Combine(Application.persistentDataPath, FileName);
				if (s_Store == null || path != s_StorePath)
				{
					s_Store = Load(path);
					s_StorePath = path;
				}
				return s_Store;
			}
		}

		private static Dictionary<string, object> Load(string path)
		{
			Dictionary<string, object> store = new Dictionary<string, object>();
			if (!File.Exists(path))
				return store;
			foreach (Entry entry in JsonSerializer.Deserialize<List<Entry>>(File.ReadAllText(path)))
			{
				if (entry.Type == "int")
					store[entry.Key] = int.Parse(entry.Value, CultureInfo.InvariantCulture);
				else if (entry.Type == "float")
					store[entry.Key] = float.Parse(entry.Value, CultureInfo.InvariantCulture);
				else
					store[entry.Key] = entry.Value;
			}
			return store;
		}
	}
}
