using UnityEngine;

public class SpriteFollow : MonoBehaviour {
	public GameObject follow;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Copies position every frame; follow must be assigned or this throws each frame.
		transform.position = follow.transform.position;
	}
}
