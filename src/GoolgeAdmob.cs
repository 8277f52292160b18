using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

/// <summary>
/// The game's ad helper: one big banner at the bottom and one interstitial, both through the ad
/// plug-in's clients. The clients are made on first use and kept across scenes.
/// </summary>
public static class GoolgeAdmob {
	static IGoogleMobileAdsBannerClient bannerView;
	static IGoogleMobileAdsInterstitialClient interstitial;

	public static void RequestInterstitial () {
		if (interstitial == null) {
			interstitial = new AdService ();
			interstitial.CreateInterstitialAd ("interstitial");
		}
		interstitial.LoadAd (new AdRequest ());
	}

	public static void CallBigBanner () {
		if (bannerView == null) {
			bannerView = new AdService ();
			bannerView.CreateBannerView ("banner", new AdSize (300, 250), AdPosition.Bottom);
			bannerView.LoadAd (new AdRequest ());
		}
		bannerView.ShowBannerView ();
	}

	public static void HideBanner () {
		if (bannerView != null) {
			bannerView.HideBannerView ();
		}
	}
}
