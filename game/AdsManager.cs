using UnityEngine;
using UnityEngine.Advertisements;
using Heyzap;
using StartApp;

/// <summary>
/// The one ads object of the game. It is made in the loading scene and kept across scene loads, so
/// the menu, the level select screen and the round reach it through Instance.
/// </summary>
public class AdsManager : MonoBehaviour {
	public static AdsManager Instance;

	void Awake ()
	{
		Instance = this;
		DontDestroyOnLoad (gameObject);
	}

	/// <summary>
	/// A Heyzap interstitial when one is ready, else StartApp's, as the main menu does on quitting.
	/// </summary>
	public void ShowInterstitial ()
	{
		HZInterstitialAd.Fetch ();
		if (HZInterstitialAd.IsAvailable ()) {
			HZInterstitialAd.Show ();
		} else {
			ShowStartApp ();
		}
	}

	public void ShowUnityAd ()
	{
		Advertisement.Show ();
	}

	public void ShowStartApp ()
	{
		StartAppWrapper.showAd ();
	}
}
