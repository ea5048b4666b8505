// Stand-in for the AdMob interstitial plug-in, not the plug-in: no network and no ad. A request
// tells the host that an interstitial was shown and raises OnAdOpened.
using UnityEngine;

public class AdmobVNTIS_Interstitial : MonoBehaviour {
	public delegate void AdOpened();
	public event AdOpened OnAdOpened;

	public static AdmobVNTIS_Interstitial _get() {return FindObjectOfType<AdmobVNTIS_Interstitial>();}

	public static void _showInterstitialImmediately() {
		PlayerLoop.report("ad: interstitial shown");
		AdmobVNTIS_Interstitial inter = _get();
		if(inter != null && inter.OnAdOpened != null){inter.OnAdOpened();}
	}
}
