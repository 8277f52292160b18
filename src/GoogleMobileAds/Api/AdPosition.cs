/*
 * Two banner placements: Top is 0 and Bottom is 1.
 */
namespace GoogleMobileAds.Api
{
	public enum AdPosition
	{
		Top,
		Bottom
	}
}
