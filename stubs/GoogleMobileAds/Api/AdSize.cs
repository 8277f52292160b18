// Stand-in for the ad plug-in's AdSize: a banner's width and height in points.
namespace GoogleMobileAds.Api
{
	public class AdSize
	{
		public readonly int width;
		public readonly int height;

		public AdSize (int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}
}
