/*
 * Creates, requests and shows a smart banner ad through the AdMobPlugin2 component on this object,
 * and keeps the object alive across scene loads.
 */
using UnityEngine;

public class AdScript : MonoBehaviour
{
	public AdMobPlugin2 admob;

	private string AD_UNIT_ID = "YOUR_AD_UNIT_ID";

	void Awake()
	{
		DontDestroyOnLoad(this);
	}

	void Start()
	{
		StartAd();
	}


	void Update()
	{
	
	}

	void StartAd()
	{
		// HideAd and ShowAd rely on this field, which is only set here when Start runs.
		admob = GetComponent<AdMobPlugin2>();
		admob.CreateBanner (AD_UNIT_ID, AdMobPlugin2.AdSize.SmartBanner, false, null, false);
		admob.RequestAd();
		admob.ShowBanner();

	}

	public void HideAd()
	{
		admob.HideBanner ();
		admob.HideBanner();
		admob.HideBanner();
		admob.HideBanner();
		admob.HideBanner();
		admob.HideBanner();
	}
	
	public void ShowAd()
	{
		admob.ShowBanner();
	}
}
