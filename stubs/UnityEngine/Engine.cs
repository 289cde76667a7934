// Stand-in for the Unity engine's static services: only the members that the game's scripts call and
// a host needs. The host (see Host.cs) feeds Input, sets Screen and Application.platform, and steps frames.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public enum KeyCode { Escape }
	public enum TouchPhase { Began, Moved, Ended }
	public enum RuntimePlatform { OSXEditor = 0, WindowsEditor = 7, IPhonePlayer = 8, Android = 11 }

	public struct Touch {
		public TouchPhase phase;
		public Vector2 position, deltaPosition;
	}

	public static class Input {
		public static Vector3 mousePosition;
		// Set by the host for the coming frame: whether the left button is held, keys that went down, touches.
		public static bool mouseHeld;
		public static readonly List<KeyCode> keysDown = new List<KeyCode>();
		public static readonly List<Touch> touches = new List<Touch>();
		internal static bool heldBefore;

		public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }
		public static bool GetMouseButtonDown(int button) { return button == 0 && mouseHeld && !heldBefore; }
		public static bool GetMouseButton(int button) { return button == 0 && mouseHeld; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && !mouseHeld && heldBefore; }
		public static int touchCount { get { return touches.Count; } }
		public static Touch GetTouch(int index) { return touches[index]; }
	}

	public static class Screen {
		public static int width = 800, height = 480;
	}

	public static class Time {
		public static float deltaTime, time, timeScale = 1;
	}

	public static class Application {
		public static RuntimePlatform platform = RuntimePlatform.WindowsEditor;
		public static int loadedLevel;
		internal static int next = -1;
		// The level changes at the end of the frame, as in the engine.
		public static void LoadLevel(int index) { next = index; }
		public static void LoadLevel(string name) { next = Host.levels.FindIndex(l => l.Key == name); }
		public static void Quit() { Debug.Log("Application.Quit"); }
		public static void OpenURL(string url) { Debug.Log("Application.OpenURL " + url); }
	}

	public static class PlayerPrefs {
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt(string key) { int v; return ints.TryGetValue(key, out v) ? v : 0; }
		public static void SetInt(string key, int value) { ints[key] = value; }
		public static void DeleteAll() { ints.Clear(); }
	}

	public static class Debug {
		public static readonly List<string> log = new List<string>();
		public static void Log(object message) {
			log.Add(message.ToString());
			Console.WriteLine(message);
		}
		public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
	}

	public static class Physics {
		public static bool Raycast(Ray ray, out RaycastHit hit) { return Raycast(ray.origin, ray.direction, out hit, float.PositiveInfinity); }
		// The nearest enabled BoxCollider of an active object, each taken as a box of its size around its position.
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float maxDistance) {
			hit = new RaycastHit();
			Vector3 d = direction * (1 / (float)Math.Sqrt(direction.x * direction.x + direction.y * direction.y + direction.z * direction.z));
			foreach (GameObject o in GameObject.scene) {
				BoxCollider c = o.GetComponent<BoxCollider>();
				if (!c || !c.enabled || !o.activeInHierarchy) continue;
				float near = 0, far = maxDistance;
				for (int i = 0; i < 3; i++) {
					float low = o.transform.position[i] - c.size[i] / 2 - origin[i], high = low + c.size[i];
					if (d[i] == 0) { if (low > 0 || high < 0) near = float.PositiveInfinity; continue; }
					near = Math.Max(near, Math.Min(low / d[i], high / d[i]));
					far = Math.Min(far, Math.Max(low / d[i], high / d[i]));
				}
				if (near > far) continue;
				hit.collider = c;
				hit.point = origin + d * near;
				maxDistance = near;
			}
			return hit.collider;
		}
	}
}
