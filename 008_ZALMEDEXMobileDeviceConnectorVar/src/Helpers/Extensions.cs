using Com.Variable.Color;
using System;

namespace ZALMEDEX.Mobile.DeviceConnector.Variable.Android.Helpers
{
	/// <summary>
	/// Maps the app's illuminant and observer settings to Variable SDK types.
	/// </summary>
	internal static class Extensions
	{
		/// <summary>
		/// Illuminants is compared with Equals, so each supported value needs its own branch;
		/// anything else throws.
		/// </summary>
		public static Illuminant ToIlluminant(this Illuminants illuminants)
		{
			if (illuminants.Equals(Illuminants.A))
			{
				return Illuminant.StandardIlluminantA;
			}
			if (illuminants.Equals(Illuminants.B))
			{
				return Illuminant.StandardIlluminantB;
			}
			if (illuminants.Equals(Illuminants.C))
			{
				return Illuminant.StandardIlluminantC;
			}
			if (illuminants.Equals(Illuminants.D50))
			{
				return Illuminant.StandardIlluminantD50;
			}
			if (illuminants.Equals(Illuminants.D65))
			{
				return Illuminant.StandardIlluminantD65;
			}
			if (illuminants.Equals(Illuminants.F11))
			{
				return Illuminant.StandardIlluminantF11;
			}
			if (illuminants.Equals(Illuminants.F2))
			{
				return Illuminant.StandardIlluminantF2;
			}
			if (illuminants.Equals(Illuminants.F7))
			{
				return Illuminant.StandardIlluminantF7;
			}

			throw new ArgumentOutOfRangeException(nameof(illuminants), illuminants, "Unsupported Illuminant type");
		}

		/// <summary>
		/// Only the 2° and 10° observers are supported; any other value throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public static ObserverType ToObserverType(this Observer observer)
		{
			if (observer.Equals(Observer.TwoDegree))
			{
				return ObserverType.TwoDegrees;
			}
			if (observer.Equals(Observer.TenDegree))
			{
				return ObserverType.TenDegrees;
			}

			throw new ArgumentOutOfRangeException(nameof(observer), observer, "Unsupported Observer type");
		}
	}
}
