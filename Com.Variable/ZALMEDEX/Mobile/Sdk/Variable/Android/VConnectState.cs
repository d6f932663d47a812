/*
 * Connection stages numbered 1 to 6; no member is 0, so default(VConnectState) has no name.
 */
namespace ZALMEDEX.Mobile.Sdk.Variable.Android
{
	public enum VConnectState
	{
		Disconnected = 1,
		ScanningForDevices = 2,
		ConnectingToDevices = 3,
		AwaitingConfirmation = 4,
		GettingCalibration = 5,
		DeviceReady = 6
	}
}
