// Stand-in for the Unity engine, not the engine: scene loads and quit are recorded, not done, and
// PlayerPrefs are kept in memory.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Application
	{
		public static string levelRequested;
		public static bool quitRequested;

		public static void LoadLevel(string name) { levelRequested = name; }

		public static void Quit() { quitRequested = true; }
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, float> floats = new Dictionary<string, float>();

		public static float GetFloat(string key) { return floats.TryGetValue(key, out var value) ? value : 0; }

		public static void SetFloat(string key, float value) { floats[key] = value; }

		public static void DeleteAll() { floats.Clear(); }
	}
}
