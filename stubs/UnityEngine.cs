// A plain stand-in for the Unity engine: only the members that src/ calls.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		// Runs a private Awake or Start, as the engine does.
		public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
	}

	public class AsyncOperation { }
	public static class Time { public static float timeScale = 1f; }
	public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }

	public static class PlayerPrefs
	{
		/// <summary>
		/// Prefs are held only in memory, unlike Unity, which saves them to disk.
		/// </summary>
		static Dictionary<string, object> prefs = new();
		public static int GetInt(string key) => prefs.GetValueOrDefault(key) as int? ?? 0;
		public static void SetInt(string key, int value) => prefs[key] = value;
		public static string GetString(string key, string defaultValue = "") => prefs.GetValueOrDefault(key) as string ?? defaultValue;
		public static void SetString(string key, string value) => prefs[key] = value;
	}

	public static class Application
	{
		public static object requestedLevel;
		/// <summary>
		/// This stub only records and logs the level, while Unity loads the scene.
		/// </summary>
		public static void LoadLevel(object level) => Debug.Log("loading level " + (requestedLevel = level));
		public static AsyncOperation LoadLevelAsync(string name) { LoadLevel(name); return new(); }
	}
}
