// Plain stand-in of the ad plug-in's script: an ad service is not rebuilt, so it shows no ad and
// only writes a line saying that an interstitial was asked for.
using UnityEngine;

public class GoogleMobileAdsDemoScript : MonoBehaviour {

	public void showI () {
		Debug.Log ("ads: interstitial asked for");
	}
}
