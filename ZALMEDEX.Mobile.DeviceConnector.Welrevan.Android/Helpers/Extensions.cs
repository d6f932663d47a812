using Com.Welrevan.Nixsensor_lib;
using ZALMEDEX.Mobile.DeviceConnector.Models;

namespace ZALMEDEX.Mobile.DeviceConnector.Welrevan.Android.Helpers
{
	internal static class Extensions
	{
		/// <summary>
		/// The scanned colour's sRGB value (red, green, blue) as the connector's display colour.
		/// </summary>
		public static RgbColor ToRgbColor(this WelrevanScannedColor scan)
		{
			var rgb = scan.TosRgbValue();
			return new RgbColor { R = rgb[0], G = rgb[1], B = rgb[2] };
		}
	}
}
