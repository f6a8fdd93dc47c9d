// Stand-in for the Unity engine, which does not run here: only the members read_date calls.
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour {}
	public class GUIStyle {}
	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new();
		public static bool HasKey(string key) => ints.ContainsKey(key);
		public static int GetInt(string key) => ints.GetValueOrDefault(key);
		public static void SetInt(string key, int value) => ints[key] = value;
	}
}
