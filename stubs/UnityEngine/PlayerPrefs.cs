// Stand-in for Unity's PlayerPrefs: the values live in PlayerPrefs.txt in the working folder, one
// "type<TAB>key<TAB>value" line each, written again on every change so that they survive a
// restart. Delete the file to start afresh.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		const string FileName = "PlayerPrefs.txt";
		static Dictionary<string, object> values;

		public static int GetInt(string key, int defaultValue = 0)
		{
			return Get(key, defaultValue);
		}

		public static float GetFloat(string key, float defaultValue = 0)
		{
			return Get(key, defaultValue);
		}

		public static string GetString(string key, string defaultValue = "")
		{
			return Get(key, defaultValue);
		}

		public static void SetInt(string key, int value)
		{
			Set(key, value);
		}

		public static void SetFloat(string key, float value)
		{
			Set(key, value);
		}

		public static void SetString(string key, string value)
		{
			Set(key, value);
		}

		public static void DeleteAll()
		{
			Values.Clear();
			Save();
		}

		static Dictionary<string, object> Values
		{
			get
			{
				if (values == null)
					values = File.Exists(FileName) ? File.ReadAllLines(FileName).Select(line => line.Split('\t', 3)).ToDictionary(part => part[1], part => Read(part[0], part[2])) : new Dictionary<string, object>();
				return values;
			}
		}

		/// <summary>The saved value where it is of the type asked for, else the default, as in Unity.</summary>
		static T Get<T>(string key, T defaultValue)
		{
			object value;
			return Values.TryGetValue(key, out value) && value is T ? (T)value : defaultValue;
		}

		static object Read(string type, string text)
		{
			if (type == "int")
				return int.Parse(text, CultureInfo.InvariantCulture);
			if (type == "float")
				return float.Parse(text, CultureInfo.InvariantCulture);
			return text;
		}

		static void Set(string key, object value)
		{
			Values[key] = value;
			Save();
		}

		static void Save()
		{
			File.WriteAllLines(FileName, values.Select(pair => (pair.Value is int ? "int" : pair.Value is float ? "float" : "string") + "\t" + pair.Key + "\t" + string.Format(CultureInfo.InvariantCulture, "{0}", pair.Value)));
		}
	}
}
