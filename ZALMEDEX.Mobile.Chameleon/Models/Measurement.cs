/*
 * One stored measurement with its RGB and Lab colors, creation value and device; only Name and
 * DeviceName raise change notifications, so bindings see renames but not other edits.
 */
using ZALMEDEX.Mobile.Chameleon.Helpers;
using ZALMEDEX.Mobile.DeviceConnector.Models;

namespace ZALMEDEX.Mobile.Chameleon.Models;

public sealed class Measurement : BindableBase
{
	private string _name;
	private string _deviceName;

	public string Name
	{
		get => _name;
		set => SetProperty(ref _name, value);
	}

	public long Created { get; set; }

	// Measured colors.
	public RgbColor RgbColor { get; set; }

	public LabColor LabColor { get; set; }

	// Device identifier and string pair.
	public string DeviceId { get; set; }

	public string DeviceName
	{
		get => _deviceName;
		set => SetProperty(ref _deviceName, value);
	}
}
