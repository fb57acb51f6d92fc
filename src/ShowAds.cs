/*
 * A single lazily created instance holds the ad IDs and the AdMob banner and interstitial for the
 * whole run. AdsScript fills the IDs before InitializeAds, which caches a Chartboost interstitial
 * and creates and loads both AdMob ads. The banner and interstitial stay null until InitializeAds
 * has run.
 */
using UnityEngine;
using ChartboostSDK;
using GoogleMobileAds.Api;


public class ShowAds 
{
	private static ShowAds instance;
	
	public int ShowAdCounter;
	
	/// <summary>
	/// True means InitializeAds has already run; AdsScript sets it after the first call.
	/// </summary>
	public bool isInitialized;
	
	public string lcAdmobBanner;
	public string lcAdmobIntstl;
	
	public string lcLbAlert;
	public string lcLbIntstl;
	
	private BannerView banner;
	public InterstitialAd interstitial;
	
	private ShowAds(){}
	
	public static ShowAds Instance 
	{
		get 
		{
			if (instance == null) 
			{
				instance = new ShowAds();
			}
			
			return instance;
		}
	}
	
	public void InitializeAds()
	{
		InitializeChartboost();
		InitializeAdmobBanner();
		InitializeAdmobInterstitial();
	}
	
	public void ShowUnityAd()
	{
		if (UnityEngine.Advertisements.Advertisement.IsReady())
			UnityEngine.Advertisements.Advertisement.Show();
	}
	
	public void InitializeChartboost()
	{	
		Chartboost.cacheInterstitial(CBLocation.Default);
	}
	
	public void ShowChartboost()
	{
		Chartboost.showInterstitial(CBLocation.Default);
	}
			
	public void InitializeAdmobBanner()
	{
		// A full-width SmartBanner at the top of the screen, shown as soon as its load has been
		// requested.
		banner = new BannerView( lcAdmobBanner, AdSize.SmartBanner, AdPosition.Top);
		banner.LoadAd(createAdRequest());
		
		banner.Show();
	}
	
	public void InitializeAdmobInterstitial()
	{
		interstitial = new InterstitialAd(lcAdmobIntstl);
		interstitial.LoadAd(createAdRequest());		
	}
	
	public void ShowAdmobInterstitial()
	{
		interstitial.Show();
	}
	
	private AdRequest createAdRequest() 
	{
		return new AdRequest.Builder().Build();
	}
	
	public void VisibleAdmobBanner()
	{
		banner.Show();
	}
	
	public void HideAdmobBanner()
	{
		banner.Hide();
	}
	
	public void ShowLeadboltAlert()
	{
		// Both Leadbolt methods read their section ID on every call, so they use the latest value
		// AdsScript copied in.
		AdController.initAdWithSectionId(lcLbAlert, AdController.TYPE_DISPLAY);
		AdController.loadAd();
	}
	
	public void ShowLeadboltInterstitial()
	{
		AdController.initAdWithSectionId(lcLbIntstl, AdController.TYPE_DISPLAY);
		AdController.loadAd();
	}
	
}
