// Stand-in for the ads SDK's AdFailedToLoadEventArgs, which the client interfaces in
// src/GoogleMobileAds/Common name; nothing here raises it.
using System;

namespace GoogleMobileAds.Api
{
	public class AdFailedToLoadEventArgs : EventArgs
	{
	}
}
