/*
 * This class works as a level picker. Escape loads the previous scene by build index. A click
 * whose ray hits a collider named "1" to "5" shows an interstitial ad and loads the scene named
 * level6 to level10, so button n opens level n+5.
 */
using UnityEngine;

public class levelscript : MonoBehaviour {
	Ray ray;
	RaycastHit hit;

	void Awake () {
	}
	void Start () {
	}
	void Update () {
		if(Input.GetKeyDown(KeyCode.Escape)) {
			Application.LoadLevel(Application.loadedLevel-1);
		}
		ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		if(Physics.Raycast(ray, out hit)) {
			if(Input.GetMouseButtonDown(0)) {
				if(hit.collider.name=="1") {
					AdMob.showInterstitial();
					Application.LoadLevel("level6");
				}
				if(hit.collider.name=="2") {
					AdMob.showInterstitial();
					Application.LoadLevel("level7");
				}
				if(hit.collider.name=="3") {
					AdMob.showInterstitial();
					Application.LoadLevel("level8");
				}
				if(hit.collider.name=="4") {
					AdMob.showInterstitial();
					Application.LoadLevel("level9");
				}
				if(hit.collider.name=="5") {
					AdMob.showInterstitial();
					Application.LoadLevel("level10");
				}	
			}
		}
	}
}
