using UnityEngine;
using GoogleMobileAds.Api;

public class BannerAddFirstPage : MonoBehaviour
{

    private InterstitialAd interstitial;

    public void RequestBanner()
    {
        string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
        // The banner sits at the bottom of the screen.
        BannerView bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);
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
