/*
 * Drives one scripted session through the example scenes and prints the scene index after each
 * click. It also prints the saved fruit choice, the completion state and the timer. A level change
 * asked for during a click's two frames takes effect at the end of its frame, so the printed index
 * is the new scene.
 */
using System;
using UnityEngine;

// One short session on the stand-in engine: menu, play, a fruit, level 1, shoot its fruit, next.
public static class Program {
	static void Step(string what) {
		Console.WriteLine("> " + what);
		Host.Click(what);
		Console.WriteLine("  scene " + Application.loadedLevel);
	}

	public static int Main() {
		Scenes.Register();
		Host.Load(0);
		Host.Frame();
		Step("play");
		Step("orange");
		Console.WriteLine("  fruitset " + PlayerPrefs.GetInt("fruitset"));
		Step("1");
		Step("pausebutton2");
		Console.WriteLine("> shoot");
		Host.Press(new Vector3(100, 100, 0));
		for (int i = 0; i < 3; i++) Host.Frame(0.5f);
		GameObject done = GameObject.Find("gamecompletedialog");
		Console.WriteLine("  completion dialog " + (done ? "shown" : "hidden") + ", LevelOpen " + PlayerPrefs.GetInt("LevelOpen"));
		Console.WriteLine("  timer " + GameObject.Find("time").GetComponent<TextMesh>().text);
		Step("next");
		// The exit code is 0 only when the completion dialog was found active after the shot.
		return done ? 0 : 1;
	}
}
