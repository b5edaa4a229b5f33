using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Keeps a static handle and loads an interstitial ad on request; showing it happens elsewhere.
/// </summary>
public class NewBehaviourScript : MonoBehaviour {

	public static NewBehaviourScript ref_NewBehaviourScript;
	
	// Static, so that a request after a scene reload still finds the ad it replaces.
	private static InterstitialAd interstitial;

	public void Awake()
	{
		ref_NewBehaviourScript = this;
	}

	public void RequestInterstitial()
	{
		string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
		// Each call replaces the previous ad object, which is destroyed first.
		if (interstitial != null)
			interstitial.Destroy ();
		interstitial = new InterstitialAd (adUnitId);
		AdRequest request = new AdRequest.Builder ().Build ();
		interstitial.LoadAd (request);

	}




	// Use this for initialization
	void Start () 
	{

	}
}
