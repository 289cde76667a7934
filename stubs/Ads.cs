// Stand-in for the ad SDKs that the scripts call (AdMob, the ad-network helper, Heyzap, Chartboost): no ads
// are served here; each call logs what it was asked through Debug.Log and does nothing more.
using UnityEngine;

public class AdMob {
	public static void showInterstitial() { Debug.Log("AdMob.showInterstitial"); }
}

public class AdNetworkID_Android {
	public const string HEYZAP_PUBLISHER_ID = "publisher-id";
	public static void LoadAdNetworks() { Debug.Log("AdNetworkID_Android.LoadAdNetworks"); }
}

public class AdNetwork {
	public static void SendFeedbackMail() { Application.OpenURL("mailto:?subject=Feedback"); }
}

public class HeyzapAds {
	public const int FLAG_NO_OPTIONS = 0;
	public static void start(string publisherId, int flags) { Debug.Log("HeyzapAds.start " + publisherId); }
}

public class HZVideoAd {
	public static void fetch(string tag) { Debug.Log("HZVideoAd.fetch " + tag); }
	public static void show(string tag) { Debug.Log("HZVideoAd.show " + tag); }
}

namespace ChartboostSDK {
	public enum CBLocation { Default }

	public class CBExternal {
		public static void showInterstitial(CBLocation location) { Debug.Log("CBExternal.showInterstitial " + location); }
	}
}
