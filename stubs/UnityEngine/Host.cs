// Not part of Unity: what a host (the example, the tests) uses to drive the stand-in engine in place of
// the real one: the levels in build order with a builder each, loading a level, input and frames.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public static class Host {
		internal static readonly List<KeyValuePair<string, Action>> levels = new List<KeyValuePair<string, Action>>();

		public static void AddLevel(string name, Action build) { levels.Add(new KeyValuePair<string, Action>(name, build)); }

		public static void Reset() {
			levels.Clear();
			GameObject.scene.Clear();
			PlayerPrefs.DeleteAll();
			Debug.log.Clear();
			Time.timeScale = 1;
			Time.time = 0;
			Application.platform = RuntimePlatform.WindowsEditor;
			Screen.width = 800;
			Screen.height = 480;
			Input.mouseHeld = Input.heldBefore = false;
		}

		// The old level's objects go and the level's builder makes the new ones.
		public static void Load(int index) {
			GameObject.scene.Clear();
			Application.next = -1;
			Application.loadedLevel = index;
			levels[index].Value();
		}

		// One frame: Start before a script's first Update, then Update, due coroutines and LateUpdate.
		public static void Frame(float seconds = 1 / 60f) {
			Time.deltaTime = seconds * Time.timeScale;
			Time.time += Time.deltaTime;
			List<MonoBehaviour> scripts = new List<MonoBehaviour>();
			foreach (GameObject o in GameObject.scene) foreach (Component c in o.components) if (c is MonoBehaviour) scripts.Add((MonoBehaviour)c);
			foreach (MonoBehaviour s in scripts) if (!s.started && s.enabled && s.gameObject.activeInHierarchy) { s.started = true; s.Run("Start"); }
			foreach (MonoBehaviour s in scripts) s.Run("Update");
			foreach (MonoBehaviour s in scripts) s.ResumeDue();
			foreach (MonoBehaviour s in scripts) s.Run("LateUpdate");
			Input.heldBefore = Input.mouseHeld;
			Input.keysDown.Clear();
			Input.touches.Clear();
			if (Application.next >= 0) Load(Application.next);
		}

		// A left click at a screen point: a frame with the button down, then one with it up.
		public static void Press(Vector3 at) {
			Input.mousePosition = at;
			Input.mouseHeld = true;
			Frame();
			Input.mouseHeld = false;
			Frame();
		}

		public static void Click(string name) { Press(GameObject.Find(name).transform.position); }
	}
}
