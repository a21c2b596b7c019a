// Stand-in for the Unity engine (no Unity here): the host's side, the part the engine and the scene
// files play in Unity. It steps frames, sets input, registers the levels and prefabs that scenes would
// hold, and sets the folders Resources and Application read.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Host
	{
		internal static readonly Dictionary<string, Action> levels = new Dictionary<string, Action>();
		internal static readonly List<string> levelOrder = new List<string>();
		internal static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();

		public static float step = 0.02f;
		public static string ResourcesPath = FindResources();
		public static string DataPath = Path.Combine(Path.GetTempPath(), "game-data");
		public static string PersistentDataPath = Path.Combine(Path.GetTempPath(), "game-data");
		public static bool QuitRequested;
		public static readonly List<string> Errors = new List<string>();

		static string FindResources()
		{
			for (string dir = AppContext.BaseDirectory; dir != null; dir = Path.GetDirectoryName(dir))
				if (Directory.Exists(Path.Combine(dir, "Resources", "XML"))) return Path.Combine(dir, "Resources");
			return "Resources";
		}

		// Forgets every object, level, prefab, input and timer: a fresh engine.
		public static void Reset()
		{
			Runtime.Reset();
			levels.Clear(); levelOrder.Clear(); prefabs.Clear(); Errors.Clear();
			Input.axes.Clear(); Input.buttonsDown.Clear(); Input.mouseDown.Clear(); Input.joysticks = new string[0];
			Application.pendingLevel = null;
			Application.loadedLevelName = null;
			Time.time = 0; Time.timeScale = 1f;
			QuitRequested = false;
		}

		// A level, in the build order: what its scene holds is made by the builder.
		public static void RegisterLevel(string name, Action build)
		{
			levels[name] = build;
			if (!levelOrder.Contains(name)) levelOrder.Add(name);
		}
		internal static string LevelName(int index) { return levelOrder[index]; }

		// A prefab under its Resources path: objects made by the builder stay out of the scene.
		public static GameObject RegisterPrefab(string path, Func<GameObject> build)
		{
			Runtime.buildingPrefab++;
			try { return prefabs[path] = build(); }
			finally { Runtime.buildingPrefab--; }
		}

		// Loads a level at once: the first one, as the player opens the game, gets no OnLevelWasLoaded.
		public static void LoadFirstLevel(string name) { Runtime.LoadLevel(name, false); }

		public static void Step(int frames = 1)
		{
			for (int i = 0; i < frames && !QuitRequested; i++) Runtime.Frame();
		}

		// Runs frames until the game's time has moved on by the given seconds (or for as many frames
		// when time is stopped).
		public static void Run(float seconds)
		{
			int frames = (int)Math.Ceiling(seconds / step - 1e-4);
			Step(frames);
		}

		public static void SetAxis(string name, float value) { Input.axes[name] = value; }
		public static void PressButton(string name) { Input.buttonsDown.Add(name); }
		public static void PressMouse(int button) { Input.mouseDown.Add(button); }
		public static void SetJoysticks(params string[] names) { Input.joysticks = names; }
	}
}
