// Stand-in for the ad service behind the ad plug-in's clients. It loads and shows no real ad: it
// prints and keeps what it was asked, a banner shown or hidden and an interstitial loaded.
using GoogleMobileAds.Api;
using UnityEngine;

namespace GoogleMobileAds.Common
{
	internal class AdService : IGoogleMobileAdsBannerClient, IGoogleMobileAdsInterstitialClient
	{
		string adUnitId;
		AdSize size;
		bool loaded;
		bool shown;

		public void CreateBannerView (string adUnitId, AdSize adSize, AdPosition position)
		{
			this.adUnitId = adUnitId;
			size = adSize;
		}

		public void CreateInterstitialAd (string adUnitId)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd (AdRequest request)
		{
			loaded = true;
			Engine.Print ("ad " + adUnitId + " loaded");
		}

		public void ShowBannerView ()
		{
			shown = true;
			Engine.Print ("ad " + adUnitId + " shown " + size.width + "x" + size.height);
		}

		public void HideBannerView ()
		{
			shown = false;
			Engine.Print ("ad " + adUnitId + " hidden");
		}

		public void DestroyBannerView ()
		{
			shown = false;
		}

		public bool IsLoaded ()
		{
			return loaded;
		}

		public void ShowInterstitial ()
		{
			shown = true;
			Engine.Print ("ad " + adUnitId + " shown");
		}

		public void DestroyInterstitial ()
		{
			loaded = false;
		}
	}
}
