/*
 * Each frame this casts a ray up to 500 units along the object's forward axis and draws it in red.
 * A left click counts a hit on an object tagged anartag1 and starts anarAni on it. A hit on the
 * object named man plays its audio. Escape shows an interstitial ad and quits.
 */
using UnityEngine;
using System.Collections;

public class NewBehaviourScript : MonoBehaviour {
	public GameObject archer;
	public GameObject man;
	public GameObject gamecompletedialog;
	public GameObject victim;
	public GameObject target;
	public GameObject pausebutton;
	public GameObject orange;
	public GameObject apple;
	public GameObject pom;
	public GameObject guava;
	int myhitcount;
	int myfruit;
	RaycastHit hit;
	public GameObject targetSprite;
	public Sprite sp;
	public bool isShootCheck;
	
	void Start () {
		myfruit = fruitselectionscript.myfruitchoice;
	}
	void Update () {
		if(Input.GetKeyDown(KeyCode.Escape)) {
			AdMob.showInterstitial();
			Application.Quit();
		}
		if(Physics.Raycast (transform.position,transform.forward,out hit,500)) {
			Debug.DrawLine(transform.position,hit.point,Color.red);
			// Clicks count only while the stored showCount preference equals 1. Otherwise the ray
			// is still drawn but hits are ignored.
			if(Input.GetMouseButtonDown(0) && PlayerPrefs.GetInt("showCount")==1) {
				if(hit.collider.tag=="anartag1") {
					myhitcount++;
					StartCoroutine("anarAni",hit.collider.gameObject);
				}
				if(hit.collider.name=="man") {
					man.audio.Play();
					Debug.Log("hitting man");
				}
			}
		}
	}
	
	IEnumerator anarAni(GameObject gobject) {
		// The collider is turned off first so that clicks during the waits cannot count the same
		// object again.
		gobject.GetComponent<BoxCollider>().enabled = false;
		yield return new WaitForSeconds(0.5f);
		GameObject parent = gobject.transform.parent.gameObject;
		parent.GetComponent<Animation>().Play("Take 001");
		gobject.GetComponent<BoxCollider>().enabled = false;
		yield return new WaitForSeconds(1f);
		parent.SetActive(false);
		// For example, in scene index 3 the first counted hit (myhitcount 1) completes the level
		// and stores LevelOpen as 2.
		if(Application.loadedLevel==(myhitcount+2)) {
			PlayerPrefs.SetInt("LevelOpen",myhitcount+1);
			archer.SetActive(false);
			victim.SetActive(false);
			target.SetActive(false);
			pausebutton.SetActive(false);			
			gamecompletedialog.SetActive(true);
		}
	}
}
