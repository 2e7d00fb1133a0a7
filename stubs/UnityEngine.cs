// Stand-in for the Unity engine, with only the members that are called.
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
		public static void print(object message) => Debug.Log(message);
		public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
	}

	public class GameObject {
		/// <summary>
		/// Starts false, unlike Unity, where new GameObjects start active.
		/// </summary>
		public bool activeSelf { get; private set; }
		public void SetActive(bool value) => activeSelf = value;
	}

	public static class PlayerPrefs {
		/// <summary>
		/// Memory only; Unity keeps PlayerPrefs across runs.
		/// </summary>
		static readonly Dictionary<string, int> ints = new();
		public static int GetInt(string key) => ints.GetValueOrDefault(key);
		public static void SetInt(string key, int value) => ints[key] = value;
	}

	public static class Debug {
		public static void Log(object message) => Console.WriteLine(message);
	}

	public static class Time {
		public static float timeScale = 1;
	}

	public enum RuntimePlatform { LinuxPlayer, Android }

	public static class Application {
		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
	}
}

namespace UnityEngine.UI {
	public class Text { }
}
