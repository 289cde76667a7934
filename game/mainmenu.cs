/*
 * Runs the main menu. On start it requests an interstitial ad and, on Android, prepares a native
 * exit dialog. Each frame it raycasts from the pointer and acts on a click by the hit collider's
 * name, swapping the four menu buttons for an in-scene exit dialog and back.
 */
using UnityEngine;

public class mainmenu : MonoBehaviour
{
	AndroidJavaClass exitClass;
	AndroidJavaObject exitClassObject;
	Ray ray;
	RaycastHit hit;
	public GameObject dialogexit;
	public GameObject FeedbackButton;
	public GameObject play;
	public GameObject moreapps;
	public GameObject exit;
	public AudioClip btnsound;
	static bool ischeck=false;
	void Start ()
	{
		AdNetworkID_Android.LoadAdNetworks ();
		if(ischeck==false){
			AdMob.showInterstitial ();
			ischeck=true;
		}
		else
			AdMob.showInterstitial ();
		
        if (Application.platform == RuntimePlatform.Android)
        {
            // exitClassObject is only assigned here on Android, and Update calls it only under the
            // same Android check.
            exitClass = new AndroidJavaClass("com.unity.exitdialog.MainActivity");
            exitClassObject = exitClass.CallStatic<AndroidJavaObject>("instance");
            exitClassObject.Call("CreateExitDialog");
        }
	}
	
	void Update ()
	{
        if (Input.GetKeyDown(KeyCode.Escape) && Application.platform == RuntimePlatform.Android) {
			AdMob.showInterstitial ();
			exitClassObject.Call("ShowExitDialog");
			HeyzapAds.start(AdNetworkID_Android.HEYZAP_PUBLISHER_ID, HeyzapAds.FLAG_NO_OPTIONS);
			HZVideoAd.fetch("default");
			HZVideoAd.show("default");
		}
       
        // Uses the Camera component on this object rather than Camera.main.
        ray = camera.ScreenPointToRay(Input.mousePosition);
		if(Physics.Raycast(ray, out hit)){
		if (Input.GetMouseButtonDown(0)){
				
				// The click sound plays for any collider hit, even one that is not a button.
				audio.PlayOneShot(btnsound);
				
				Debug.Log (hit.collider.name);
				if(hit.collider.name=="play"){
					
					// Loads the scene that follows this one in build order.
					Application.LoadLevel (Application.loadedLevel +1);
				}
				if (hit.collider.name=="moreapps"){
					Application.OpenURL("market://search?q=Elletor+Games");
				}
				if (hit.collider.name=="feedback"){
					AdNetwork.SendFeedbackMail();
				}
				
				
					// "exit" hides the menu buttons behind the dialog, and "no" restores them;
					// "yes" quits the application.
					if(hit.collider.name=="exit"){
					dialogexit.SetActive(true);
					FeedbackButton.SetActive(false);
					play.SetActive(false);
					moreapps.SetActive(false);
					exit.SetActive(false);
				}
					if(hit.collider.name=="no"){
						AdMob.showInterstitial ();
					dialogexit.SetActive(false);
					FeedbackButton.SetActive(true);
					play.SetActive(true);
					moreapps.SetActive(true);
					exit.SetActive(true);
				}
					if(hit.collider.name=="yes"){
					Application.Quit();
				}
			}
		}
	}
}
