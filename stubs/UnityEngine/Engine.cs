// A plain stand-in for the Unity engine, which can't run here: its frame loop, time, input, saves,
// scene loading and GUI, with only the members that src/, the tests and the example call.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	// Stand-in only: the engine's own part, which the host's part drives one frame at a time.
	public static class Engine
	{
		internal static readonly List<GameObject> scene = new List<GameObject>();

		// Runs one frame of the given length: Start once before a behaviour's first Update (a Start
		// that returns IEnumerator runs as a coroutine), then Update, then the coroutines whose wait
		// has run out, then OnGUI. A press lasts this one frame.
		public static void Frame(float seconds)
		{
			Time.elapsed += seconds;
			Time.deltaTime = seconds;
			var behaviours = scene.SelectMany(gameObject => gameObject.components).OfType<MonoBehaviour>().ToList();
			foreach (var behaviour in behaviours.Where(behaviour => !behaviour.started))
			{
				behaviour.started = true;
				if (behaviour.Send("Start") is IEnumerator routine)
					behaviour.StartCoroutine(routine);
			}
			foreach (var behaviour in behaviours)
				behaviour.Send("Update");
			foreach (var behaviour in behaviours)
				behaviour.ResumeCoroutines();
			foreach (var behaviour in behaviours)
				behaviour.Send("OnGUI");
			Input.pressed = false;
		}
	}

	public static class Time
	{
		// Summed in double, so that many short frames add up to the time they make.
		internal static double elapsed;

		public static float time => (float)elapsed;
		public static float deltaTime { get; internal set; }
	}

	public static class Input
	{
		internal static bool pressed;

		public static Vector3 mousePosition { get; private set; }

		public static bool GetMouseButtonDown(int button) => button == 0 && pressed;

		// Stand-in only: the host's part presses the primary button at a screen position, for the next frame.
		public static void Press(Vector3 position)
		{
			mousePosition = position;
			pressed = true;
		}
	}

	// Kept in memory for the run.
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> saved = new Dictionary<string, int>();

		public static int GetInt(string key) => saved.TryGetValue(key, out var value) ? value : 0;
		public static void SetInt(string key, int value) => saved[key] = value;
		public static void DeleteAll() => saved.Clear();
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; }

		public static void LoadLevel(string name) => SceneManagement.SceneManager.LoadScene(name);
	}

	public static class Screen
	{
		public static int width => 1280;
		public static int height => 720;
	}

	// Draws nothing: the renderer is not rebuilt.
	public static class GUI
	{
		public static Color color { get; set; } = new Color { a = 1 };
		public static int depth { get; set; }

		public static void DrawTexture(Rect position, Texture image)
		{
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		// The scenes are not written: the old scene's objects are destroyed and the host's part builds the new one's.
		public static void LoadScene(string sceneName)
		{
			foreach (var gameObject in Engine.scene.ToList())
				Object.Destroy(gameObject);
			Application.loadedLevelName = sceneName;
		}
	}
}
