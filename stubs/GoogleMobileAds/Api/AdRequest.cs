// Stand-in for the ad plug-in's AdRequest: a request for one ad, with no targeting.
namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
	}
}
