/*
 * Scales positions from an 800 by 480 reference layout to the current screen, so getX(400) on a
 * 1600-pixel-wide screen returns 800.
 */
using UnityEngine;

public class Utils {
	public static float getX(float valX) {
		float x = (valX / 800F) * 100;
		return (x / 100F) * Screen.width;
	}

	public static float getY(float valY) {
		float y = (valY / 480F) * 100;
		return (y / 100F) * Screen.height;
	}

	public bool isBackKeyPressed() {
		return Input.GetKeyDown (KeyCode.Escape);
	}

	/// <summary>
	/// percX and percY compute exactly the same values as getX and getY.
	/// </summary>
	public static float percX(float valX) {
		float x = (valX / 800F) * 100;
		return (x / 100F) * Screen.width;
	}

	public static float percY(float valY) {
		float y = (valY / 480F) * 100;
		return (y / 100F) * Screen.height;
	}
}
