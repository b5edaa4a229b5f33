// Stand-in for the ads SDK's BannerView: nothing goes to a network; each request is logged with
// its ad unit, size and position, and so is each destroyed banner.
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public class BannerView
	{
		readonly string adUnitId;
		readonly AdSize adSize;
		readonly AdPosition position;

		public BannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
			this.adUnitId = adUnitId;
			this.adSize = adSize;
			this.position = position;
		}

		public void LoadAd(AdRequest request)
		{
			Debug.Log("Banner requested: " + adUnitId + ", " + adSize.Width + "x" + adSize.Height + ", " + position);
		}

		public void Destroy()
		{
			Debug.Log("Banner destroyed: " + adUnitId);
		}
	}
}
