// Stand-in for the Unity engine (no Unity here): time, input, application, resources, debug output,
// yield instructions and plain physics queries, with Unity 4's names.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public enum SystemLanguage { English, Spanish }

	public static class Time
	{
		public static float time { get; internal set; }
		public static float timeScale = 1f;
		/// <summary>
		/// Both step lengths are the host's fixed step scaled by timeScale. In Unity deltaTime
		/// varies from frame to frame, and fixedDeltaTime is a set interval that timeScale does not
		/// change.
		/// </summary>
		public static float fixedDeltaTime { get { return Host.step * timeScale; } }
		public static float deltaTime { get { return Host.step * timeScale; } }
	}

	public static class Screen
	{
		public static bool showCursor = true;
		public static int width = 1280, height = 720;
	}

	public static class Debug
	{
		public static void LogWarning(object message) { Console.Error.WriteLine("warning: " + message); }
		/// <summary>
		/// Besides printing, keeps the full message in Host.Errors; only its first line goes to the
		/// console.
		/// </summary>
		public static void LogError(object message)
		{
			Host.Errors.Add(message.ToString());
			Console.Error.WriteLine("error: " + message.ToString().Split('\n')[0]);
		}
	}

	public static class Input
	{
		internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		internal static readonly HashSet<string> buttonsDown = new HashSet<string>();
		internal static readonly HashSet<int> mouseDown = new HashSet<int>();
		internal static string[] joysticks = new string[0];

		public static Vector3 mousePosition;
		public static float GetAxis(string axisName) { float v; axes.TryGetValue(axisName, out v); return v; }
		public static bool GetButtonDown(string buttonName) { return buttonsDown.Contains(buttonName); }
		public static bool GetMouseButtonDown(int button) { return mouseDown.Contains(button); }
		public static bool anyKeyDown { get { return buttonsDown.Count > 0 || mouseDown.Count > 0; } }
		public static string[] GetJoystickNames() { return joysticks; }
	}

	public class YieldInstruction { }
	public class WaitForSeconds : YieldInstruction
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
	public class WaitForEndOfFrame : YieldInstruction { }
	public class AsyncOperation : YieldInstruction
	{
		public bool isDone { get; internal set; }
	}
	public class Coroutine : YieldInstruction
	{
		internal bool done;
	}

	public static class Application
	{
		internal static string pendingLevel;
		internal static AsyncOperation pendingOperation;

		public static string loadedLevelName { get; internal set; }
		public static int loadedLevel { get; internal set; }
		public static bool isEditor { get { return false; } }
		public static string dataPath { get { return Host.DataPath; } }
		public static string persistentDataPath { get { return Host.PersistentDataPath; } }

		// As in Unity, the level is loaded at the end of the current frame.
		public static void LoadLevel(string name) { LoadLevelAsync(name); }
		public static void LoadLevel(int index) { LoadLevel(Host.LevelName(index)); }
		public static AsyncOperation LoadLevelAsync(string name)
		{
			pendingLevel = name;
			return pendingOperation = new AsyncOperation();
		}
		public static void Quit() { Host.QuitRequested = true; }
	}

	public class TextAsset : Object
	{
		public string text { get; internal set; }
	}

	public static class Resources
	{
		// Reads the Resources folder: .xml and .txt files become TextAssets, pictures Texture2Ds and
		// sounds AudioClips (blank placeholders, as there is no art); prefabs are the host's.
		public static Object Load(string path)
		{
			GameObject prefab;
			if (Host.prefabs.TryGetValue(path, out prefab)) return prefab;
			string file = Files(Path.GetDirectoryName(path)).FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == Path.GetFileName(path));
			return file == null ? null : FromFile(file);
		}

		public static Object[] LoadAll(string path, Type systemTypeInstance)
		{
			return Files(path).Select(FromFile).Where(o => systemTypeInstance.IsInstanceOfType(o)).ToArray();
		}

		static IEnumerable<string> Files(string folder)
		{
			string dir = Path.Combine(Host.ResourcesPath, folder ?? "");
			return Directory.Exists(dir) ? Directory.GetFiles(dir).OrderBy(f => f, StringComparer.Ordinal) : Enumerable.Empty<string>();
		}

		static Object FromFile(string file)
		{
			string name = Path.GetFileNameWithoutExtension(file);
			switch (Path.GetExtension(file).ToLowerInvariant())
			{
				case ".xml": case ".txt": return new TextAsset { name = name, text = File.ReadAllText(file) };
				case ".wav": case ".mp3": case ".ogg": return new AudioClip { name = name };
				default: return new Texture2D { name = name };
			}
		}
	}

	public static class Physics
	{
		public const int DefaultRaycastLayers = ~(1 << 2);

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance)
		{
			return Raycast(origin, direction, out hitInfo, distance, DefaultRaycastLayers);
		}

		// The nearest collider along the ray, within the distance, on a layer of the mask.
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask)
		{
			hitInfo = new RaycastHit();
			Vector3 dir = direction.normalized;
			float best = float.MaxValue;
			foreach (Collider c in Runtime.ActiveColliders())
			{
				if ((layerMask & (1 << c.gameObject.layer)) == 0) continue;
				float t;
				if (!PhysicsShapes.RayHits(c, origin, dir, out t) || t > distance || t >= best) continue;
				best = t;
				hitInfo = new RaycastHit { collider = c, distance = t, point = origin + dir * t };
			}
			return hitInfo.collider != null;
		}

		public static Collider[] OverlapSphere(Vector3 position, float radius)
		{
			return OverlapSphere(position, radius, -1);
		}

		public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask)
		{
			return Runtime.ActiveColliders().Where(c => (layerMask & (1 << c.gameObject.layer)) != 0
				&& PhysicsShapes.SphereTouches(c, position, radius)).ToArray();
		}
	}
}
