using UnityEngine;
using GoogleMobileAds.Api;

public class BannerAddFirstPage : MonoBehaviour
{

    private InterstitialAd interstitial;
    // The banner on screen, kept over scene loads so that the next request can replace it.
    private static BannerView bannerView;

    public void RequestBanner()
    {
        string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
        // The banner sits at the bottom of the screen, in place of the one shown before.
        if (bannerView != null)
            bannerView.Destroy();
        bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);
        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the banner with the request.
        bannerView.LoadAd(request);
        print("RequestBanner");
    }

    // Use this for initialization
    void Start()
    {
        // Requests a new banner each time this object starts.
        RequestBanner();
    }

    // Update is called once per frame
    void Update()
    {

    }
}
