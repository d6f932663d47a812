/*
 * Groups recent and saved measurement lists, each starting empty rather than null.
 */
using System.Collections.Generic;

namespace ZALMEDEX.Mobile.Chameleon.Models;

public sealed class Measurements
{
	public List<Measurement> RecentMeasurements { get; set; } = new ();

	public List<Measurement> SavedMeasurements { get; set; } = new ();
}
