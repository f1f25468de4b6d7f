// Stand-in for the Unity engine: PlayerPrefs, kept in PlayerPrefs.txt in the working directory,
// one line a key: "int KEY=VALUE", "float KEY=VALUE" or "string KEY=VALUE".
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		const string file = "PlayerPrefs.txt";
		static Dictionary<string, object> values;

		static Dictionary<string, object> Values
		{
			get
			{
				if (values == null)
				{
					values = new Dictionary<string, object>();
					foreach (string line in File.Exists(file) ? File.ReadAllLines(file) : new string[0])
					{
						int space = line.IndexOf(' '), equals = line.IndexOf('=');
						if (space < 0 || equals < space)
							continue;
						string kind = line.Substring(0, space), key = line.Substring(space + 1, equals - space - 1), text = line.Substring(equals + 1);
						values[key] = kind == "int" ? int.Parse(text) : kind == "float" ? float.Parse(text, CultureInfo.InvariantCulture) : (object)text;
					}
				}
				return values;
			}
		}

		public static int GetInt(string key, int defaultValue = 0) { return Values.TryGetValue(key, out object value) && value is int i ? i : defaultValue; }
		public static float GetFloat(string key, float defaultValue = 0) { return Values.TryGetValue(key, out object value) && value is float f ? f : defaultValue; }
		public static string GetString(string key, string defaultValue = "") { return Values.TryGetValue(key, out object value) && value is string s ? s : defaultValue; }
		public static void SetInt(string key, int value) { Values[key] = value; }
		public static void SetFloat(string key, float value) { Values[key] = value; }
		public static void SetString(string key, string value) { Values[key] = value; }
		public static void DeleteAll() { values = new Dictionary<string, object>(); }

		/// <summary>
		/// Nothing reaches the file until Save. Unity also writes the preferences on quit, which
		/// this stub never does.
		/// </summary>
		public static void Save()
		{
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, object> pair in Values)
				lines.Add((pair.Value is int ? "int " : pair.Value is float ? "float " : "string ") + pair.Key + "=" + System.Convert.ToString(pair.Value, CultureInfo.InvariantCulture));
			File.WriteAllLines(file, lines);
		}
	}
}
