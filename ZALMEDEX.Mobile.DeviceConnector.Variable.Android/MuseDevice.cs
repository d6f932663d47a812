/*
 * Drives a ColorMuse instrument through calibration and colour scans by storing the caller's
 * completion callback and handing itself to the SDK as listener. StartCalibration or
 * StartColorScan saves a completion in a field. The SDK later calls OnColorCapture,
 * OnCalibrationResult or OnError, and those callbacks invoke and clear the saved completion. Which
 * completion a capture satisfies depends on whether a calibration is still pending, so the order
 * of these calls matters.
 */
using System;
using ZALMEDEX.Mobile.DeviceConnector.Helpers;
using Android.Bluetooth;
using Android.Content;
using Com.Variable.Bluetooth;
using Com.Variable.Error;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;
using ZALMEDEX.Mobile.DeviceConnector.Variable.Android.Helpers;
using Illuminant = ZALMEDEX.Mobile.DeviceConnector.Illuminant;
using ObserverType = ZALMEDEX.Mobile.DeviceConnector.ObserverType;

namespace ZALMEDEX.Mobile.DeviceConnector.Variable.Android
{
    public sealed class MuseDevice : VariableDevice, IOnCalibrationResultListener, IOnColorCaptureListener, IOnErrorListener
    {
        public override DeviceType DeviceType => DeviceType.ColorMuse;

        /// <summary>
        /// Pending calibration callback; while it is non-null, the next captured scan is treated as
        /// a calibration scan rather than a colour result.
        /// </summary>
        private Action<bool, Exception> _calibrationCompletion;
        private Action<IColorScan, Exception> _colorScanCompletion;

        internal MuseDevice(BluetoothDevice device, Context context) : base(device, context)
        {
        }

        internal MuseDevice(IColorInstrument device, Context context) : base(device, context)
        {
        }

        public override void StartCalibration(Action<bool, Exception> completion)
        {
            DebugHelper.WriteLine("Variable.Android: Starting calibration");
            // Replaces any earlier pending calibration callback. When Device is null, as after the
            // BluetoothDevice constructor, nothing is requested and the callback is only stored.
            _calibrationCompletion = completion;
            Device?.RequestCalibration(this, this);
        }

        public override void StartColorScan(ObserverType observer, Illuminant illuminant, Action<IColorScan, Exception> completion)
        {
            DebugHelper.WriteLine($"Variable.Android: Starting Color Scan for {illuminant} {observer}");

            // Only the two-degree observer with D50 is accepted. Any other value fails
            // synchronously through the callback and leaves any pending scan callback untouched.
            if (observer != ObserverType.twoDeg)
            {
                completion(null, new ArgumentOutOfRangeException(nameof(observer), observer, null));
                return;
            }

            if (illuminant != Illuminant.D50)
            {
                completion(null, new ArgumentOutOfRangeException(nameof(illuminant), illuminant, null));
                return;
            }

            _colorScanCompletion = completion;
            Device?.RequestColorScan(this, this);
        }

        public void OnCalibrationResult(IColorInstrument p0, bool result)
        {
            DebugHelper.WriteLine($"Variable.Android: Calibration result: {result}");

            // HasCalibration is an auto-property and does not notify on its own, so the change is
            // raised here. On failure the callback also receives an error.
            HasCalibration = result;
            OnPropertyChanged(nameof(HasCalibration));

            _calibrationCompletion?.Invoke(result, result ? null : new Exception("Calibration failed"));
            _calibrationCompletion = null;
        }

        public void OnColorCapture(IColorInstrument device, Com.Variable.Color.IColorScan scan)
        {
            if (scan == null)
            {
                return;
            }

            // While a calibration is pending, every non-null capture is fed back as a single
            // calibration scan, even if a colour scan was also requested. The colour callback is
            // reached only once no calibration is pending.
            if (_calibrationCompletion != null && device != null)
            {
                // This is a calibration scan
                DebugHelper.WriteLine("Variable.Android: Calibration scan completed");
                device.SetCalibrationScans(new System.Collections.ObjectModel.Collection<Com.Variable.Color.IColorScan>{scan}, this, this);
            }
            else
            {
                // This is a color scan
                DebugHelper.WriteLine("Variable.Android: Color scan completed");
                _colorScanCompletion?.Invoke(new VariableColorScan(scan, DeviceType.ColorMuse), null);
                _colorScanCompletion = null;
            }
        }

        /// <summary>
        /// Spectrum captures are only logged on this device; scan data arrives through
        /// OnColorCapture.
        /// </summary>
        public void OnSpectrumCapture(IColorInstrument p0, Com.Variable.Color.IColorScan p1)
        {
            DebugHelper.WriteLine("Variable.Android: Spectrum Capture completed");
        }

        public void OnError(Java.Lang.Object p0)
        {
            DebugHelper.WriteLine($"Variable.Android: Device error: {p0}");

            // Both pending callbacks are failed, each with its own error type, and each field is
            // cleared after its callback runs.
            var calCompletion = _calibrationCompletion;
            var colorCompletion = _colorScanCompletion;

            if (calCompletion != null)
            {
                calCompletion(false, new CalibrationFailedException());
                _calibrationCompletion = null;
            }

            if (colorCompletion != null)
            {
                colorCompletion(null, new Exception("Color scan failed"));
                _colorScanCompletion = null;
            }
        }
    }
}
