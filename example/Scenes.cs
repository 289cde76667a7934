/*
 * Registers one builder per scene in build order: index 0 main menu, 1 fruit choice, 2 level
 * select, and 3 to 7, named level6 to level10, all built by Level. Host.Load calls the builder,
 * which makes the objects and wires them into the public fields of the game scripts on the camera.
 * A click ray starts at z 0 and runs toward +z, so it can meet the buttons but never a world box
 * below z 0.
 */
using UnityEngine;

// Does the engine's part: builds in code the scenes that the scripts expect, in build order. Buttons sit
// at screen points in front of the camera (z 1); the level's world lies behind it (z below 0).
public static class Scenes {
	public static void Register() {
		Host.AddLevel("mainmenu", MainMenu);
		Host.AddLevel("fruits", Fruits);
		Host.AddLevel("levels", LevelSelect);
		for (int n = 6; n <= 10; n++) Host.AddLevel("level" + n, Level);
	}

	static GameObject Make(string name, float x, float y, float z, GameObject parent = null) {
		GameObject o = new GameObject(name);
		o.transform.position = new Vector3(x, y, z);
		// A child counts as active only while its parent is, so hiding a dialog also hides its
		// buttons from Find and from raycasts.
		if (parent) o.transform.parent = parent.transform;
		return o;
	}

	static GameObject Button(string name, float x, float y, GameObject parent = null) {
		GameObject o = Make(name, x, y, 1, parent);
		// The box spans z 0.5 to 1.5, just ahead of a screen ray's start, and 120 by 40 around the
		// point that Host.Click aims at.
		o.AddComponent<BoxCollider>().size = new Vector3(120, 40, 1);
		return o;
	}

	static GameObject Dialog(string name, string top, string bottom) {
		GameObject o = Make(name, 400, 240, 1);
		Button(top, 400, 280, o);
		Button(bottom, 400, 200, o);
		o.SetActive(false);
		return o;
	}

	static GameObject MainCamera() {
		GameObject o = Make("Camera", 0, 2, -40);
		o.tag = "MainCamera";
		o.AddComponent<Camera>();
		o.AddComponent<AudioSource>();
		return o;
	}

	static void MainMenu() {
		mainmenu menu = MainCamera().AddComponent<mainmenu>();
		menu.play = Button("play", 400, 300);
		menu.moreapps = Button("moreapps", 400, 240);
		menu.FeedbackButton = Button("feedback", 400, 180);
		menu.exit = Button("exit", 400, 120);
		menu.dialogexit = Dialog("dialogexit", "yes", "no");
		// The name is what PlayOneShot logs, so the tests count button sounds by the entry
		// "AudioSource.PlayOneShot btnsound".
		menu.btnsound = new AudioClip { name = "btnsound" };
	}

	static void Fruits() {
		MainCamera().AddComponent<fruitselectionscript>();
		string[] fruits = { "apple", "orange", "guava", "pom" };
		for (int i = 0; i < 4; i++) Button(fruits[i], 200 + 130 * i, 240);
	}

	static void LevelSelect() {
		MainCamera().AddComponent<levelscript>();
		for (int i = 1; i <= 5; i++) Button(i.ToString(), 150 * i - 50, 240);
	}

	// A level of build index k holds k - 2 fruits in a row in the camera's line of sight: the level is
	// done when all are shot.
	static void Level() {
		GameObject cam = MainCamera();
		GameObject pausebutton = Button("pausebutton", 760, 440), target = Make("target", 400, 240, 1);
		GameObject pausedialog = Dialog("pausedialog", "resume", "main");
		GameObject victim = Make("victim", 0, 0, -30);
		GameObject man = Make("man", 0, 0, -30, victim);
		man.AddComponent<BoxCollider>().size = new Vector3(1, 3, 1);
		man.AddComponent<AudioSource>();
		Transform first = null;
		// Host.Load sets loadedLevel before the builder runs: index 3 gives one fruit and index 7
		// gives five.
		for (int i = 0; i < Application.loadedLevel - 2; i++) {
			// Fruits lie 3 apart along z from -30 at x 0 and height 2, straight ahead of the
			// camera at (0, 2, -40).
			GameObject fruit = Make("fruit" + i, 0, 2, -30 + 3 * i);
			fruit.AddComponent<Animation>();
			GameObject anar = Make("anar", 0, 2, -30 + 3 * i, fruit);
			anar.tag = "anartag1";
			anar.AddComponent<BoxCollider>().size = new Vector3(0.6f, 0.6f, 0.6f);
			if (!first) first = anar.transform;
		}
		NewBehaviourScript shooter = cam.AddComponent<NewBehaviourScript>();
		shooter.archer = Make("archer", 0, 0, -45);
		shooter.man = man;
		shooter.victim = victim;
		shooter.target = target;
		shooter.pausebutton = pausebutton;
		shooter.gamecompletedialog = Dialog("gamecompletedialog", "next", "retry");
		TimeController timer = cam.AddComponent<TimeController>();
		timer.cam = cam.camera;
		timer.buttonPaused = pausebutton;
		timer.timeTM = Make("time", 400, 460, 1).AddComponent<TextMesh>();
		cam.AddComponent<GameDialogs>().timesupdialog = Dialog("timesupdialog", "retry", "main");
		pausebuttonscript pause = cam.AddComponent<pausebuttonscript>();
		pause.showdialog = pausedialog;
		pause.pausedbutton = pausebutton;
		pause.target = target;
		// The start button sits in the screen's middle; its name is what the example and the tests
		// click to begin play.
		pause.startButton = Button("pausebutton2", 400, 240);
		resumescript resume = cam.AddComponent<resumescript>();
		resume.showdialog = pausedialog;
		resume.pausebutton = pausebutton;
		resume.target = target;
		cam.AddComponent<retryscript>();
		cam.AddComponent<nextscript>();
		cam.AddComponent<homescript>();
		// The follow camera targets the first fruit's hit box.
		cam.AddComponent<SmoothFollowimran>().target = first;
	}
}
