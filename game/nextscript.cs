using UnityEngine;

public class nextscript : MonoBehaviour {
	Ray ray;
	RaycastHit hit;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
			ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			if(Physics.Raycast(ray, out hit)){
			if (Input.GetMouseButtonDown(0)){
		
			if(hit.collider.name=="next"){
					// Reset showCount to 0 so the next level's pause script hides the pause button
					// and shows the start state.
					PlayerPrefs.SetInt ("showCount",0);
					Debug.Log("home click");
					AdMob.showInterstitial ();
					Application.LoadLevel(Application.loadedLevel +1);
			
			}
			}
			}
	}
}
