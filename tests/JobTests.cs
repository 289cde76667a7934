using UnityEngine;
using Xunit;

// One test a job of shared/JOBS.md, through the scripts as the example's scenes join them.
public class JobTests {
	[Fact]
	public void MainMenuButtons() {
		Game.Open(0);
		Assert.Contains("AdNetworkID_Android.LoadAdNetworks", Debug.log);
		Assert.Contains("AdMob.showInterstitial", Debug.log);
		Host.Click("moreapps");
		Assert.Contains(Debug.log, l => l.StartsWith("Application.OpenURL market://search?q="));
		Host.Click("feedback");
		Assert.Contains(Debug.log, l => l.StartsWith("Application.OpenURL mailto:"));
		Host.Click("exit");
		Assert.True(Game.Shown("yes"));
		Assert.False(Game.Shown("play") || Game.Shown("moreapps") || Game.Shown("feedback") || Game.Shown("exit"));
		Host.Click("yes");
		Assert.Contains("Application.Quit", Debug.log);
		// Quit is only logged, so the scene and its exit dialog stay and the no button can still
		// be clicked.
		Host.Click("no");
		Assert.False(Game.Shown("yes"));
		Assert.True(Game.Shown("play") && Game.Shown("moreapps") && Game.Shown("feedback") && Game.Shown("exit"));
		Host.Click("play");
		Assert.Equal(1, Application.loadedLevel);
		// The six button clicks above, from moreapps through play, each play the button sound
		// once.
		Assert.Equal(6, Debug.log.FindAll(l => l == "AudioSource.PlayOneShot btnsound").Count);
	}

	[Fact]
	public void FruitChoiceIsSavedAndMovesOn() {
		Game.Open(1);
		Host.Click("guava");
		// Guava is the third of the fruit buttons, so the saved choice is 3.
		Assert.Equal(3, PlayerPrefs.GetInt("fruitset"));
		Assert.Equal(3, fruitselectionscript.myfruitchoice);
		Assert.Contains("AdMob.showInterstitial", Debug.log);
		Assert.Equal(2, Application.loadedLevel);
		// This reopens the fruit scene directly, since the click above moved on to level select.
		Host.Load(1);
		Game.Escape();
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void LevelSelectLoadsLevelsByName() {
		Game.Open(2);
		Host.Click("3");
		// Index 5 is the scene registered as level8.
		Assert.Equal(5, Application.loadedLevel);
		Host.Load(2);
		Game.Escape();
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void ShootingTheFruitCompletesTheLevel() {
		// A showCount of 1 opens the level already playing, with the pause button shown and the
		// start button hidden.
		Game.Open(3, 1);
		Host.Press(new Vector3(100, 100, 0));
		Assert.False(GameObject.Find("anar").GetComponent<BoxCollider>().enabled);
		for (int i = 0; i < 3; i++) Host.Frame(0.5f);
		Assert.Contains("Animation.Play Take 001 on fruit0", Debug.log);
		Assert.False(Game.Shown("fruit0"));
		Assert.Equal(2, PlayerPrefs.GetInt("LevelOpen"));
		Assert.True(Game.Shown("gamecompletedialog"));
		Assert.False(Game.Shown("archer") || Game.Shown("victim") || Game.Shown("target") || Game.Shown("pausebutton"));
		Game.Escape();
		Assert.Contains("Application.Quit", Debug.log);
	}

	[Fact]
	public void TimerCountsDownToTimesUp() {
		Game.Open(3);
		Host.Frame(0.5f);
		// The clock stands at 1/60 s from the opening frame plus this half second.
		Assert.Equal("119/120", Game.Timer());
		Host.Frame(120);
		Assert.True(Game.Shown("timesupdialog"));
		Assert.Equal(0, Time.timeScale);
	}

	[Fact]
	public void StartButtonStartsAndPauseButtonPauses() {
		Game.Open(3);
		Assert.True(Game.Shown("pausebutton2"));
		Assert.False(Game.Shown("pausebutton"));
		Host.Click("pausebutton2");
		Assert.Equal(1, PlayerPrefs.GetInt("showCount"));
		Assert.False(Game.Shown("pausebutton2"));
		Assert.True(Game.Shown("pausebutton"));
		Host.Click("pausebutton");
		Assert.True(Game.Shown("pausedialog"));
		Assert.False(Game.Shown("pausebutton") || Game.Shown("target"));
		string stopped = Game.Timer();
		Host.Frame(5);
		Assert.Equal(stopped, Game.Timer());
	}

	[Fact]
	public void ResumeGoesOnPlaying() {
		Game.Open(3, 1);
		Host.Click("pausebutton");
		Host.Click("resume");
		Assert.False(Game.Shown("pausedialog"));
		Assert.True(Game.Shown("pausebutton") && Game.Shown("target"));
		Host.Frame(5);
		Assert.Equal("114/120", Game.Timer());
		Game.Shoot();
		Assert.False(Game.Shown("fruit0"));
	}

	[Fact]
	public void RetryNextAndHome() {
		Game.Open(3, 1);
		Host.Frame(200);
		Host.Click("retry");
		Assert.Equal(3, Application.loadedLevel);
		Host.Frame(1);
		Assert.Equal("119/120", Game.Timer());
		Game.Shoot();
		Host.Click("next");
		Assert.Equal(0, PlayerPrefs.GetInt("showCount"));
		Assert.Equal(4, Application.loadedLevel);
		Host.Click("pausebutton2");
		Host.Click("pausebutton");
		Host.Click("main");
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void FollowCameraOrbitsOnDrag() {
		Game.Open(3, 1);
		// A drag 20 right and 40 down turns the camera 10 degrees round the fruit at (0, 2, -30),
		// keeping it 10 units away, and lifts it by 2.
		Game.Drag(500, 400, 520, 360);
		Transform cam = Game.Camera();
		Assert.Equal(10, cam.eulerAngles.y, 3);
		Assert.Equal(-10 * System.Math.Sin(System.Math.PI / 18), cam.position.x, 3);
		Assert.Equal(4, cam.position.y, 3);
		Assert.Equal(-30 - 10 * System.Math.Cos(System.Math.PI / 18), cam.position.z, 3);
		// Twenty seconds on, a new target puts the camera no more than 13 above it.
		for (int i = 0; i < 1200; i++) Host.Frame();
		SmoothFollowimran follow = cam.gameObject.GetComponent<SmoothFollowimran>();
		follow.SetTarget(follow.target);
		Host.Frame(1);
		Assert.Equal(15, cam.position.y, 3);
	}

	[Fact]
	public void TouchDragDrawsAlongTheDrag() {
		Host.Reset();
		GameObject dragged = new GameObject("dragged");
		dragged.AddComponent<NewBehaviourScript1>();
		dragged.transform.position = new Vector3(100, 50, 5);
		Input.touches.Add(new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2(60, 30) });
		Host.Frame(0.5f);
		// The offset equals the touch's delta times the 0.5 s frame: (60, 30) times 0.5 adds (30,
		// 15).
		Assert.Equal(new Vector3(130, 65, 5), dragged.transform.position);
	}

	[Fact]
	public void SpriteFollowsItsObject() {
		Host.Reset();
		GameObject leader = new GameObject("leader");
		SpriteFollow sprite = new GameObject("sprite").AddComponent<SpriteFollow>();
		sprite.follow = leader;
		leader.transform.position = new Vector3(3, 4, 5);
		Host.Frame();
		Assert.Equal(leader.transform.position, sprite.transform.position);
	}

	[Fact]
	public void UtilsScaleToTheScreen() {
		Host.Reset();
		Screen.width = 1600;
		Screen.height = 960;
		// A screen twice 800 by 480 doubles every coordinate.
		Assert.Equal(800, Utils.getX(400));
		Assert.Equal(800, Utils.percX(400));
		Assert.Equal(480, Utils.getY(240));
		Assert.Equal(480, Utils.percY(240));
		Input.keysDown.Add(KeyCode.Escape);
		Assert.True(new Utils().isBackKeyPressed());
		Host.Frame();
		// The frame cleared the keys that went down.
		Assert.False(new Utils().isBackKeyPressed());
	}
}
