/*
 * Uses the saved showCount flag to decide whether the start button or the pause button is visible.
 * It also handles clicks on both, either pausing into a dialog or reloading the scene.
 */
using UnityEngine;

public class pausebuttonscript : MonoBehaviour {
	Ray ray;
	RaycastHit hit;
	public GameObject showdialog;
	public GameObject pausedbutton;
	public GameObject target;
	public  GameObject Shell;
	public  Transform ShellSpawn;
	public  GameObject startButton;
	public  Transform Target;
	// Use this for initialization
	void Start () {
		// A value of 1 hides the start button and 0 hides the pause button; any other value leaves
		// both visible.
		if( PlayerPrefs.GetInt("showCount")==1)
		{if (startButton){
				startButton.SetActive(false);
			}
		}
		
		if( PlayerPrefs.GetInt("showCount")==0)
		{if (pausedbutton){
				pausedbutton.SetActive(false);
			}
		}
			
	}
	
	// Update is called once per frame
	
	void Update () {
		ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		if(Physics.Raycast(ray, out hit)){
			if (Input.GetMouseButtonDown(0)){
			
				if(hit.collider.name=="pausebutton"){
					AdMob.showInterstitial ();
					pausedbutton.SetActive(false);
					target.SetActive(false);
					showdialog.SetActive(true);
				}
				 if(hit.collider.name=="pausebutton2"){
				
					// Reloads the current scene and sets showCount to 1, so the next Start hides
					// the start button.
					Application.LoadLevel(Application.loadedLevel);
					PlayerPrefs.SetInt ("showCount",1);
				}

			}
		}
	}
}
