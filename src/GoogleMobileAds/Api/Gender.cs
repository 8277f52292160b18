/*
 * Three values, with Unknown at 0 so an unset value reads Unknown.
 */
namespace GoogleMobileAds.Api
{
	public enum Gender
	{
		Unknown,
		Male,
		Female
	}
}
