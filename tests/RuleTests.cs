/*
 * Checks the branches behind the jobs: the platform checks for the exit dialog, the video ad and
 * Chartboost, and taps made before the start button. It also covers levels that need more than one
 * hit, a tap on the man, and the camera's input areas, its height limits and its touch handling.
 */
using UnityEngine;
using Xunit;

// The rules and branches that the jobs rest on.
public class RuleTests {
	[Fact]
	public void BackKeyShowsTheExitDialogAndVideoOnAndroidOnly() {
		Game.Open(0);
		Game.Escape();
		Assert.DoesNotContain("HZVideoAd.show default", Debug.log);
		Game.Open(0, 0, RuntimePlatform.Android);
		Assert.Contains(Debug.log, l => l.EndsWith(".CreateExitDialog"));
		Game.Escape();
		Assert.Contains(Debug.log, l => l.EndsWith(".ShowExitDialog"));
		Assert.Contains("HeyzapAds.start " + AdNetworkID_Android.HEYZAP_PUBLISHER_ID, Debug.log);
		Assert.Contains("HZVideoAd.show default", Debug.log);
	}

	[Fact]
	public void TapsCountOnlyWhilePlaying() {
		Game.Open(3);
		// With showCount 0 the start button was never pressed, so the shot changes nothing.
		Game.Shoot();
		Assert.True(Game.Shown("fruit0"));
		Assert.False(Game.Shown("gamecompletedialog"));
	}

	[Fact]
	public void LevelCompletesOnHitsPlusTwo() {
		// Level 4 holds two fruits, so one hit is not enough.
		Game.Open(4, 1);
		Game.Shoot();
		Assert.False(Game.Shown("fruit0"));
		Assert.False(Game.Shown("gamecompletedialog"));
		Assert.Equal(0, PlayerPrefs.GetInt("LevelOpen"));
		Game.Shoot();
		Assert.True(Game.Shown("gamecompletedialog"));
		Assert.Equal(3, PlayerPrefs.GetInt("LevelOpen"));
	}

	[Fact]
	public void TappingTheManPlaysHisSoundAndCountsNoHit() {
		Game.Open(3, 1);
		Game.Camera().gameObject.GetComponent<SmoothFollowimran>().enabled = false;
		// Lowered to y 0, the camera's line meets the man's box (y -1.5 to 1.5) and passes under
		// the fruit's box (y 1.7 to 2.3).
		Game.Camera().position = new Vector3(0, 0, -40);
		Game.Shoot();
		Assert.Contains("AudioSource.Play man", Debug.log);
		Assert.True(Game.Shown("fruit0"));
	}

	[Fact]
	public void TimesUpShowsChartboostFirstOnIPhone() {
		Game.Open(3, 0, RuntimePlatform.IPhonePlayer);
		Host.Frame(200);
		Assert.Contains("CBExternal.showInterstitial Default", Debug.log);
		Assert.True(Game.Shown("timesupdialog"));
	}

	[Fact]
	public void CameraStaysPut() {
		Game.Open(3);
		Game.Drag(500, 400, 520, 360);
		Assert.Equal(new Vector3(0, 2, -40), Game.Camera().position);
		Game.Open(3, 1);
		// A drag starting at (100, 100) falls in a control rect, so it does not turn the camera.
		Game.Drag(100, 100, 120, 60);
		Assert.Equal(0, Game.Camera().eulerAngles.y, 3);
		Assert.Equal(2, Game.Camera().position.y, 3);
		Game.Camera().gameObject.GetComponent<SmoothFollowimran>().target = null;
		Game.Drag(500, 400, 520, 360);
		Assert.Equal(0, Game.Camera().eulerAngles.y, 3);
	}

	[Fact]
	public void CameraHeightStaysWithinZeroAndThirteen() {
		Game.Open(3, 1);
		Game.Drag(500, 400, 500, 0);
		// 15 is the fruit's height of 2 plus the limit of 13; dragging back brings it down to 2,
		// the limit of 0.
		Assert.Equal(15, Game.Camera().position.y, 3);
		Game.Drag(500, 0, 500, 400);
		Assert.Equal(2, Game.Camera().position.y, 3);
	}

	[Fact]
	public void OneFingerTouchTurnsTheCameraOnPhones() {
		Game.Open(3, 1, RuntimePlatform.Android);
		Touch(TouchPhase.Began, 500, 400);
		Touch(TouchPhase.Moved, 520, 440);
		// Two fingers: ignored.
		Input.touches.Add(new Touch { phase = TouchPhase.Moved, position = new Vector2(700, 300) });
		// With two touches in this frame the move is skipped, so the result is that of one move.
		Touch(TouchPhase.Moved, 700, 300);
		Host.Frame(0.5f);
		Assert.Equal(10, Game.Camera().eulerAngles.y, 3);
		Assert.Equal(4, Game.Camera().position.y, 3);
	}

	static void Touch(TouchPhase phase, float x, float y) {
		Input.mousePosition = new Vector3(x, y, 0);
		Input.touches.Add(new Touch { phase = phase, position = new Vector2(x, y) });
		Host.Frame();
	}
}
