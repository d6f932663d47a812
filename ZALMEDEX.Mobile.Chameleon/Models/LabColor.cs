/*
 * Plain holder for one CIE Lab reading, with the device type, geometry, illuminant and observer it
 * was taken under.
 */
using ZALMEDEX.Mobile.DeviceConnector;

namespace ZALMEDEX.Mobile.Chameleon.Models;

public sealed class LabColor
{
	public DeviceType DeviceType { get; set; }

	// CIE Lab values.
	public double L { get; set; }

	public double A { get; set; }

	public double B { get; set; }

	// Geometry;
	public int Geometry { get; set; }

	// Illuminant
	public Illuminant Illuminant { get; set; }

	// Observer
	public ObserverType ObserverType { get; set; }
}
