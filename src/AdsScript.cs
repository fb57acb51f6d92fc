/*
 * Copies the ad unit IDs set in the inspector into the ShowAds singleton when the scene starts,
 * and starts ad setup only once per app run. Its static helpers let other scripts show ads through
 * the singleton without holding a reference to it.
 */
using UnityEngine;

public class AdsScript : MonoBehaviour 
{

	public string AdmobBanner = string.Empty;
	public string AdmobInterstitial = string.Empty;
    public string LeadboltAlert = string.Empty;
    public string LeadboltInterstitial = string.Empty;
	
	void Start () 
	{
		ShowAds.Instance.lcAdmobBanner = AdmobBanner;
		ShowAds.Instance.lcAdmobIntstl = AdmobInterstitial;
		
		ShowAds.Instance.lcLbAlert = LeadboltAlert;
		ShowAds.Instance.lcLbIntstl = LeadboltInterstitial;
		
		
		// The singleton outlives scenes, so only the first AdsScript to start creates the AdMob
		// ads. Later scenes still overwrite the IDs, but the AdMob ones change nothing after that,
		// while the Leadbolt IDs are read each time an ad is shown.
		if(!ShowAds.Instance.isInitialized)
		{
			ShowAds.Instance.InitializeAds();
			ShowAds.Instance.isInitialized = true;
		}
	}
	
	public static void showChartboost()
	{
		ShowAds.Instance.ShowChartboost();
		Debug.Log("Show Chartboost Called!");
	}
	
	public static void ShowAdmobInterstitial()
	{
		Debug.Log("Show Admob Interstitial Called!");
		ShowAds.Instance.ShowAdmobInterstitial();
	}
	
	public static void showLeadboltAlert()
	{
		ShowAds.Instance.ShowLeadboltAlert();
		Debug.Log("Show LeadboltAlert Called!");
	}
	
	public static void ShowLeadboltInterstitial()
	{
		Debug.Log("Show LeadboltInterstitial Called!");
		ShowAds.Instance.ShowLeadboltInterstitial();
	}
}
