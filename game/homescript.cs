using UnityEngine;

public class homescript : MonoBehaviour {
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
				
				if(hit.collider.name=="main"){
					Debug.Log("home click");
					// Scene index 0 is treated as the home menu, whichever scene is current.
					Application.LoadLevel(0);
					}

				}
			}
		}
}
