/*
 * Supplies the ColorMuse side of the connector: fixed device info, the one connection method it
 * offers, per-state user instructions and the start of a connection. It keeps no connection state
 * itself. ConnectStart hands the work to VariableConnector.ConnectStart with DeviceType.ColorMuse.
 * GetInstructions sends its filled instructions through
 * VariableConnector.ReplaceValuesInInstructions before returning them. The only shared state is
 * one MuseDeviceInfo, created on first use and reused for the device info and every instruction
 * image name.
 */
using System;
using System.Collections.Generic;
using ZALMEDEX.Mobile.DeviceConnector.Helpers;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;
using ZALMEDEX.Mobile.DeviceConnector.Models;
using ZALMEDEX.Mobile.DeviceConnector.Resources;
using ZALMEDEX.Mobile.DeviceConnector.Variable;

namespace ZALMEDEX.Mobile.DeviceConnector.Muse
{
    /// <summary>
    /// Interface for interacting with the X-Rite ColorMuse and Trilag UCS-Plus
    /// </summary>
    internal static class MuseConnector
    {
        /// <summary>
        /// Instance of the MuseDeviceInfo we use to provide information about DeviceConnector's support of this device
        /// </summary>
        static MuseDeviceInfo museDeviceInfo;

        /// <summary>
        /// DeviceInformation for the MuseConnector (read-only)
        /// </summary>
        public static IDeviceInfo DeviceInfo
        {
            // Reads through the lazy property rather than the field, so the returned instance is
            // never null.
            get { return MuseConnector.MuseDeviceInfo; }
        }

        /// <summary>
        /// List of available connection methods for the Muse (read-only)
        /// </summary>
        public static List<ConnectionMethodInfo> AvailableConnectionMethods
        {
            get
            {
                // A fresh list is built on every read, so a caller that edits it changes nothing
                // other callers see. DirectConnect is the only entry, matching the only method
                // ConnectStart accepts.
                return new List<ConnectionMethodInfo>
                {
                    new ConnectionMethodInfo
                    {
                        ConnectionMethod = ConnectionMethod.DirectConnect,
                        Name = Strings.MuseDirectConnectName,
                        Description = Strings.MuseDirectConnectDescription,
                        SupportsRememberedDevices = true
                    }
                };
            }
        }

        /// <summary>
        /// Get device-specific instructions to show to the user
        /// </summary>
        public static ConnectionInstructions GetInstructions(ConnectionState state, ConnectionMethod method, int deviceCount = 0)
        {
            // Each call fills a new object, so later calls never alter results already handed out.
            var result = new ConnectionInstructions();

            switch (state)
            {
                case ConnectionState.Disconnected:
                    result.InstructionTitle = Strings.MuseInstructionDisconnectedTitle;
                    result.InstructionDetail = Strings.MuseInstructionDisconnectedDetail;
                    result.InstructionImageResourceName = MuseConnector.MuseDeviceInfo.ImageResourceName;
                    break;
                case ConnectionState.ScanningForDevices:
                    result.InstructionTitle = Strings.MuseInstructionScanningForDevicesTitle;
                    result.InstructionDetail = Strings.MuseInstructionScanningForDevicesDetail;
                    // ResourceName puts the namespace of MuseDeviceInfo before the filename, so
                    // the result is ZALMEDEX.Mobile.DeviceConnector.Muse followed by a dot and the
                    // Button filename.
                    result.InstructionImageResourceName = MuseConnector.MuseDeviceInfo.ResourceName(MuseImages.Button.ToFilename());
                    break;
                case ConnectionState.FinishedScanningForDevices:
                    result.InstructionTitle = Strings.MuseInstructionFinishedScanningForDevicesTitle;
                    result.InstructionDetail = Strings.MuseInstructionFinishedScanningForDevicesDetail;
                    result.InstructionImageResourceName = MuseConnector.MuseDeviceInfo.ImageResourceName;
                    break;
                case ConnectionState.ConnectingToDevices:
                // The connecting and awaiting-confirmation states fall through to one case and
                // show the same text and button image.
                case ConnectionState.AwaitingConfirmation:
                    result.InstructionTitle = Strings.MuseInstructionConnectingToDevicesTitle;
                    result.InstructionDetail = Strings.MuseInstructionConnectingToDevicesDetail;
                    result.InstructionImageResourceName = MuseConnector.MuseDeviceInfo.ResourceName(MuseImages.Button.ToFilename());
                    break;
                case ConnectionState.GettingCalibration:
                    result.InstructionTitle = Strings.MuseInstructionGettingCalibrationTitle;
                    result.InstructionDetail = Strings.MuseInstructionGettingCalibrationDetail;
                    result.InstructionImageResourceName = MuseConnector.MuseDeviceInfo.ResourceName(MuseImages.Button.ToFilename());
                    break;
                case ConnectionState.DeviceReady:
                    result.InstructionTitle = Strings.MuseInstructionDeviceReadyTitle;
                    result.InstructionDetail = Strings.MuseInstructionDeviceReadyDetail;
                    result.InstructionImageResourceName = MuseConnector.MuseDeviceInfo.ResourceName(MuseImages.Connected.ToFilename());
                    break;
                case ConnectionState.DeviceNeedsCalibration:
                    result.InstructionTitle = Strings.MuseInstructionDeviceNeedsCalibrationTitle;
                    result.InstructionDetail = Strings.MuseInstructionDeviceNeedsCalibrationDetail;
                    result.InstructionImageResourceName = MuseConnector.MuseDeviceInfo.ResourceName(MuseImages.Calibrate.ToFilename());
                    break;
                case ConnectionState.CalibrationFailed:
                    result.InstructionTitle = Strings.MuseInstructionCalibrationFailedTitle;
                    result.InstructionDetail = Strings.MuseInstructionCalibrationFailedDetail;
                    result.InstructionImageResourceName = MuseConnector.MuseDeviceInfo.ResourceName(MuseImages.Calibrate.ToFilename());
                    break;
                // Any state not listed here, such as TimeOut, NoDevicesFound or
                // InitializationFailed, returns null and skips the value replacement below, so
                // callers must handle a null result.
                default:
                    return null;
            }

            // deviceCount is 0 when the caller omits it. The caller receives VariableConnector's
            // result, not the local object.
            return VariableConnector.ReplaceValuesInInstructions(deviceCount, result);

        }

        /// <summary>
        /// Connect to device using the given method
        /// </summary>
        public static void ConnectStart(ConnectionMethod method)
        {
            // Only DirectConnect is handled. Any other method, including the simulated ones,
            // throws; for example, StrongestSignal gives "Connection method StrongestSignal is not
            // supported by ColorMuse".
            switch (method)
            {
                case ConnectionMethod.DirectConnect:
                    VariableConnector.ConnectStart(DeviceType.ColorMuse);
                    break;
                default:
                    throw new NotSupportedException($"Connection method {method} is not supported by {nameof(DeviceType.ColorMuse)}");
            }
        }


        /// <summary>
        /// Retrieve the lazy loaded device info
        /// </summary>
        static MuseDeviceInfo MuseDeviceInfo
        {
            get
            {
                // Lazy load this if we haven't already
                if (museDeviceInfo == null)
                {
                    // Created on first read and kept in the static field for all later reads, so
                    // every info and image lookup uses the same instance.
                    museDeviceInfo = new MuseDeviceInfo();
                }

                return museDeviceInfo;
            }
        }
    }
}
