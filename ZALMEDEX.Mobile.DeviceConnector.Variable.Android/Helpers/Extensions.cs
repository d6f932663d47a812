/*
 * Maps the connector's own illuminant and observer values onto the Variable color library's
 * Illuminant and ObserverType types. Each value is checked one case at a time, and any value with
 * no counterpart throws ArgumentOutOfRangeException.
 */
using Com.Variable.Color;
using System;

namespace ZALMEDEX.Mobile.DeviceConnector.Variable.Android.Helpers
{
	internal static class Extensions
	{
		public static Illuminant ToIlluminant(this Illuminants illuminants)
		{
			if (illuminants.Equals(Illuminants.A))
			{
				return Illuminant.A;
			}
			if (illuminants.Equals(Illuminants.B))
			{
				return Illuminant.B;
			}
			if (illuminants.Equals(Illuminants.C))
			{
				return Illuminant.C;
			}
			if (illuminants.Equals(Illuminants.D50))
			{
				return Illuminant.D50;
			}
			if (illuminants.Equals(Illuminants.D65))
			{
				return Illuminant.D65;
			}
			if (illuminants.Equals(Illuminants.F11))
			{
				return Illuminant.F11;
			}
			if (illuminants.Equals(Illuminants.F2))
			{
				return Illuminant.F2;
			}
			if (illuminants.Equals(Illuminants.F7))
			{
				return Illuminant.F7;
			}

			// Any Illuminants value other than the eight checked above ends here.
			throw new ArgumentOutOfRangeException(nameof(illuminants), illuminants, "Unsupported Illuminant type");
		}

		public static ObserverType ToObserverType(this Observer observer)
		{
			if (observer.Equals(Observer.TwoDegree))
			{
				return ObserverType.twoDeg;
			}
			if (observer.Equals(Observer.TenDegree))
			{
				return ObserverType.tenDeg;
			}

			// Only the two-degree and ten-degree observers are mapped, and any other Observer
			// value throws.
			throw new ArgumentOutOfRangeException(nameof(observer), observer, "Unsupported Observer type");
		}
	}
}
