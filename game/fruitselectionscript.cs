/*
 * This class lets the player pick a fruit. Escape returns to scene 0. A click whose ray hits a
 * collider named apple, orange, guava or pom stores a code in the fruitset preference and a value
 * in the static myfruitchoice. It then shows an interstitial ad and loads the next scene by build
 * index. NewBehaviourScript reads myfruitchoice in its Start.
 */
using UnityEngine;

public class fruitselectionscript : MonoBehaviour {
	Ray ray;
	RaycastHit hit;
	// Fruit selection or level number

	public static int myfruitchoice = 0;
	void Start () {
	}
	
	
	void Update () {
		if(Input.GetKeyDown(KeyCode.Escape)) {
			Application.LoadLevel(0);
		}
		ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		if(Physics.Raycast(ray, out hit)) {
			if(Input.GetMouseButtonDown(0)) {
				if(hit.collider.name=="apple") {					
					PlayerPrefs.SetInt("fruitset",1);
					myfruitchoice = 1;
					AdMob.showInterstitial();
					Application.LoadLevel(Application.loadedLevel+1);
				}
				if(hit.collider.name=="orange") {
					
					PlayerPrefs.SetInt("fruitset",2);
					myfruitchoice = 2;
					AdMob.showInterstitial();
					Application.LoadLevel(Application.loadedLevel+1);
				}
				if(hit.collider.name=="guava") {
					
					PlayerPrefs.SetInt("fruitset",3);
					myfruitchoice = 3;
					AdMob.showInterstitial();
					Application.LoadLevel(Application.loadedLevel+1);
				}
				if(hit.collider.name=="pom") {
					PlayerPrefs.SetInt("fruitset",0);
					myfruitchoice = 4;
					AdMob.showInterstitial();
					Application.LoadLevel(Application.loadedLevel+1);
				}
			}
		}
	}
}
