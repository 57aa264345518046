// Stand-in for the types of the Google Mobile Ads plugin that src/GoogleMobileAds names and does not
// hold. Nothing in the project calls them, so they have no members.
using System;

namespace GoogleMobileAds.Api
{
	public class AdSize
	{
	}

	public class AdRequest
	{
	}

	public class AdFailedToLoadEventArgs : EventArgs
	{
	}
}
