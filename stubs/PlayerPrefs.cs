// Working replacement for PreviewLabs.PlayerPrefs, saved in PlayerPrefs.txt.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace PreviewLabs
{
	public static class PlayerPrefs
	{
		const string path = "PlayerPrefs.txt";
		static Dictionary<string, string> values = File.Exists(path) ? File.ReadAllLines(path).Select(l => l.Split('=', 2)).ToDictionary(p => p[0], p => p[1]) : new Dictionary<string, string>();

		public static int GetInt(string key, int defaultValue = 0)
		{
			string value;
			return values.TryGetValue(key, out value) ? int.Parse(value) : defaultValue;
		}

		public static void SetFloat(string key, float value)
		{
			values[key] = value.ToString();
		}

		public static void Flush()
		{
			File.WriteAllLines(path, values.Select(p => p.Key + "=" + p.Value));
		}
	}
}
