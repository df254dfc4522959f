// Stand-in for UnityEngine.PlayerPrefs: int, float and string values by key, kept in a JSON file
// (PlayerLoop.PlayerPrefsFile) that is written on each change.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public sealed class PlayerPrefs
	{
		internal static string s_File;
		private static readonly Dictionary<string, object> s_Values = new Dictionary<string, object>();

		internal static void SetFile(string file)
		{
			s_File = file;
			s_Values.Clear();
			if (file == null || !File.Exists(file)) return;
			using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(file)))
			{
				foreach (JsonProperty p in doc.RootElement.EnumerateObject())
				{
					foreach (JsonProperty v in p.Value.EnumerateObject())
					{
						if (v.Name == "int") s_Values[p.Name] = v.Value.GetInt32();
						else if (v.Name == "float") s_Values[p.Name] = v.Value.GetSingle();
						else s_Values[p.Name] = v.Value.GetString();
					}
				}
			}
		}

		public static void SetInt(string key, int value) => Set(key, value);
		public static void SetFloat(string key, float value) => Set(key, value);
		public static void SetString(string key, string value) => Set(key, value ?? "");

		public static int GetInt(string key, int defaultValue) => s_Values.TryGetValue(key, out object v) && v is int i ? i : defaultValue;
		public static int GetInt(string key) => GetInt(key, 0);
		public static float GetFloat(string key, float defaultValue) => s_Values.TryGetValue(key, out object v) && v is float f ? f : defaultValue;
		public static float GetFloat(string key) => GetFloat(key, 0f);
		public static string GetString(string key, string defaultValue) => s_Values.TryGetValue(key, out object v) && v is string s ? s : defaultValue;
		public static string GetString(string key) => GetString(key, "");

		public static bool HasKey(string key) => s_Values.ContainsKey(key);

		public static void DeleteKey(string key)
		{
			if (s_Values.Remove(key)) Save();
		}

		public static void DeleteAll()
		{
			s_Values.Clear();
			Save();
		}

		/// <summary>
		/// Each set writes the whole file at once here, whereas Unity keeps changes in memory until
		/// Save or application quit.
		/// </summary>
		private static void Set(string key, object value)
		{
			s_Values[key] = value;
			Save();
		}

		public static void Save()
		{
			if (s_File == null) return;
			using (var stream = new MemoryStream())
			{
				using (var w = new Utf8JsonWriter(stream, new JsonWriterOptions { Indented = true }))
				{
					w.WriteStartObject();
					foreach (KeyValuePair<string, object> pair in s_Values)
					{
						w.WriteStartObject(pair.Key);
						if (pair.Value is int i) w.WriteNumber("int", i);
						else if (pair.Value is float f) w.WriteNumber("float", f);
						else w.WriteString("string", (string)pair.Value);
						w.WriteEndObject();
					}
					w.WriteEndObject();
				}
				string dir = Path.GetDirectoryName(Path.GetFullPath(s_File));
				Directory.CreateDirectory(dir);
				File.WriteAllBytes(s_File, stream.ToArray());
			}
		}
	}
}
