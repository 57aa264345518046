/*
 * Shows a Unity Ads ad only when one is ready; otherwise nothing happens.
 */
using UnityEngine;
using UnityEngine.Advertisements;


public class uniyAds : MonoBehaviour {
	
	public void ShowAd()
	{
		if(Advertisement.IsReady())
		{
			Advertisement.Show();
		}
	}
	
}
