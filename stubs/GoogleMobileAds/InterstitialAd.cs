// Stand-in for the ads SDK's InterstitialAd: nothing goes to a network; each request is logged
// with its ad unit, and so is each destroyed ad.
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public class InterstitialAd
	{
		readonly string adUnitId;

		public InterstitialAd(string adUnitId)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd(AdRequest request)
		{
			Debug.Log("Interstitial requested: " + adUnitId);
		}

		public void Destroy()
		{
			Debug.Log("Interstitial destroyed: " + adUnitId);
		}
	}
}
