using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Opens the example's scenes on the stand-in engine and plays input into them.
static class Game {
	public static void Open(int level, int showCount = 0, RuntimePlatform platform = RuntimePlatform.WindowsEditor) {
		Host.Reset();
		Scenes.Register();
		Application.platform = platform;
		PlayerPrefs.SetInt("showCount", showCount);
		Host.Load(level);
		Host.Frame();
	}

	public static bool Shown(string name) { return GameObject.Find(name); }

	public static void Escape() {
		Input.keysDown.Add(KeyCode.Escape);
		Host.Frame();
	}

	// A tap aims along the camera's line; the hit fruit is hidden 1.5 s later.
	public static void Shoot() {
		Host.Press(new Vector3(100, 100, 0));
		for (int i = 0; i < 3; i++) Host.Frame(0.5f);
	}

	public static string Timer() { return GameObject.Find("time").GetComponent<TextMesh>().text; }

	public static Transform Camera() { return GameObject.Find("Camera").transform; }

	// A mouse drag outside the camera's control rects, then time for the camera to settle.
	public static void Drag(float x, float y, float toX, float toY) {
		Input.mousePosition = new Vector3(x, y, 0);
		Input.mouseHeld = true;
		Host.Frame();
		Input.mousePosition = new Vector3(toX, toY, 0);
		Host.Frame();
		Input.mouseHeld = false;
		Host.Frame(0.5f);
	}
}
