/*
 * This class counts down a time limit for each scene and shows it as "remaining/limit" on a
 * TextMesh. Clicking the buttonPaused object sets the static pause flag and freezes the time
 * scale. Once the time drops below zero, it shows an ad on iPhone, opens the time-up dialog on the
 * Camera's GameDialogs, and freezes time. The flag isTimeOver makes this happen only once. Start
 * resets the static flags because their values persist between scenes.
 */
using UnityEngine;
using System.Collections;

public class TimeController : MonoBehaviour {
	public GameObject vihecle;
	public TextMesh timeTM;
	public float timeToCompleteLevel;
	public static bool isTimeOver;
	public static bool isGamePaused;
	public GameObject buttonPaused;
	public Camera cam;
	RaycastHit hit;
	Ray ray;
	/// <summary>
	/// The array is indexed by scene build index. Scenes 0 and 1 get 0, so their timer runs out on
	/// the first unpaused frame.
	/// </summary>
	int[] timeToCompleteLevels = {0,0,320,120,120,100,150,200,200,200,200,250,300,300,300,320,320,320};
	bool checkIt;
	void Start () {
		timeToCompleteLevel = timeToCompleteLevels[Application.loadedLevel];
		checkIt = false;
		isTimeOver = false;
		isGamePaused = false;
		Time.timeScale = 1;
	}	
	void Update () {
		ray = cam.ScreenPointToRay(Input.mousePosition);
		if(Input.GetMouseButtonDown(0) && Physics.Raycast(ray,out hit)) {
			if(hit.collider.gameObject==buttonPaused) {
				isGamePaused = true;
				Time.timeScale = 0;
			}
		}
		if(timeToCompleteLevel>=0 && !isGamePaused) {
			timeToCompleteLevel -= Time.deltaTime;
		}
		if(timeToCompleteLevel<0 && !isTimeOver) {
			if(Application.platform == RuntimePlatform.IPhonePlayer) {
				ChartboostSDK.CBExternal.showInterstitial(ChartboostSDK.CBLocation.Default);
				Debug.Log("*** Chartboost Interstitial() Called  ");
			}
			GameObject.Find("Camera").GetComponent<GameDialogs>().Dia_TimesUp();
			isTimeOver = true;
			Time.timeScale = 0;
		}
		timeTM.text = ((int)timeToCompleteLevel).ToString()+"/"+timeToCompleteLevels[Application.loadedLevel].ToString();
	}
	IEnumerator Delay(float t) {
		yield return new WaitForSeconds(t);
	}
}
