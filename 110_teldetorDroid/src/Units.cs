/*
 * Converts between density-independent pixels and physical pixels, using the display's dpi
 * relative to the 160-dpi baseline.
 */
using Android.Content;

namespace teldetor.Droid
{
	public static class Units
	{
		public static float ConvertDpToPixel(this float dp, Context context)
		{
			var resources = context.Resources;
			var metrics = resources.DisplayMetrics;
			// The scale is DensityDpi / 160; on a 480-dpi screen it is 3, so 10 dp becomes 30 px,
			// and ConvertPixelsToDp divides 30 px by 3 to get back 10 dp.
			var px = dp * ((int)metrics.DensityDpi / 160f);
			return px;
		}

		public static float ConvertDpToPixel(this int dp, Context context)
		{
			var resources = context.Resources;
			var metrics = resources.DisplayMetrics;
			var px = dp * ((int)metrics.DensityDpi / 160f);
			return px;
		}

		public static float ConvertPixelsToDp(this float px, Context context)
		{
			var resources = context.Resources;
			var metrics = resources.DisplayMetrics;
			var dp = px / ((int)metrics.DensityDpi / 160f);
			return dp;
		}

		public static float ConvertPixelsToDp(this int px, Context context)
		{
			var resources = context.Resources;
			var metrics = resources.DisplayMetrics;
			var dp = px / ((int)metrics.DensityDpi / 160f);
			return dp;
		}
	}
}
