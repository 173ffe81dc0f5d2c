// Stand-in for the banner-ad plug-in: it makes no network call and shows no ad, it only
// keeps what it was asked, so that the host can print it and tests can read it.
using UnityEngine;

public class AdMobPlugin2 : MonoBehaviour {

	public enum AdSize {
		SmartBanner
	}

	public string adUnitId;
	public AdSize adSize;
	public bool requested;
	public bool showing;

	public void CreateBanner (string adUnitId, AdSize adSize, bool isTopPosition, string testDevice, bool isTesting) {
		this.adUnitId = adUnitId;
		this.adSize = adSize;
	}

	public void RequestAd () {
		requested = true;
	}

	public void ShowBanner () {
		showing = true;
	}

	public void HideBanner () {
		showing = false;
	}
}
