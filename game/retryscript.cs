using UnityEngine;

public class retryscript : MonoBehaviour {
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
				
				if(hit.collider.name=="retry"){
					AdMob.showInterstitial ();
					Debug.Log("home click");
					// Reloads the current scene index, so the level restarts from its initial
					// state.
					Application.LoadLevel(Application.loadedLevel+0);
				}
				
			}
		}
	}
}
