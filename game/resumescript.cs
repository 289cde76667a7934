/*
 * Handles the resume click on the pause dialog: it hides the dialog, brings back the pause button
 * and target, and restarts time.
 */
using UnityEngine;

public class resumescript : MonoBehaviour {
	Ray ray;
	RaycastHit hit;
	public GameObject showdialog;
	public GameObject pausebutton;
	public GameObject target;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		if(Physics.Raycast(ray, out hit)){
			if (Input.GetMouseButtonDown(0)){
				
				if(hit.collider.name=="resume"){
					AdMob.showInterstitial ();
					showdialog.SetActive(false);
					pausebutton.SetActive(true);
					target.SetActive(true);
					// Sets normal game speed and clears the shared pause flag, so code reading
					// TimeController sees the game running.
					Time.timeScale = 1;
					TimeController.isGamePaused = false;
				}
				
			}
		}
	}
}
