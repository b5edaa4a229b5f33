// Stand-in for the ads SDK's CustomNativeEventArgs, which IAdLoaderClient names; nothing here
// raises it.
using System;

namespace GoogleMobileAds.Api
{
	public class CustomNativeEventArgs : EventArgs
	{
	}
}
