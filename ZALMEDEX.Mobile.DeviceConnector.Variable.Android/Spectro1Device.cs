/*
 * Drives a Spectro1 instrument through calibration and colour scans with the same completion-field
 * pattern as the ColorMuse device, except that results arrive through OnSpectrumCapture rather
 * than OnColorCapture. Starting an operation saves the caller's completion and hands this object
 * to the SDK as listener. The capture, calibration-result and error callbacks then invoke and
 * clear the saved completion. Whether a capture counts as calibration or as a colour result
 * depends on whether a calibration completion is pending.
 */
using System;
using ZALMEDEX.Mobile.DeviceConnector.Helpers;
using Android.Bluetooth;
using Android.Content;
using Android.OS;
using Com.Variable.Bluetooth;
using Com.Variable.Error;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;
using ZALMEDEX.Mobile.DeviceConnector.Variable.Android.Helpers;
using Illuminant = ZALMEDEX.Mobile.DeviceConnector.Illuminant;
using ObserverType = ZALMEDEX.Mobile.DeviceConnector.ObserverType;

namespace ZALMEDEX.Mobile.DeviceConnector.Variable.Android
{
    public sealed class Spectro1Device : VariableDevice, IOnCalibrationResultListener, IOnColorCaptureListener, IOnErrorListener
    {
        public override DeviceType DeviceType => DeviceType.Spectro1;

        /// <summary>
        /// Non-null while a calibration is running; it makes OnSpectrumCapture route the next scan
        /// to calibration.
        /// </summary>
        private Action<bool, Exception> _calibrationCompletion;
        private Action<IColorScan, Exception> _colorScanCompletion;

        internal Spectro1Device(BluetoothDevice device, Context context) : base(device, context)
        {
        }

        internal Spectro1Device(IColorInstrument device, Context context) : base(device, context)
        {
            // An already opened instrument is reported as calibrated from the start. The
            // BluetoothDevice constructor leaves HasCalibration false.
            HasCalibration = true;
        }

        public override void StartCalibration(Action<bool, Exception> completion)
        {
            DebugHelper.WriteLine("Variable.Android: Starting calibration");
            // Overwrites any pending calibration callback. With no Device, the callback is stored
            // but nothing is requested.
            _calibrationCompletion = completion;
            Device?.RequestCalibration(this, this);
        }

        public override void StartColorScan(ObserverType observer, Illuminant illuminant, Action<IColorScan, Exception> completion)
        {
            DebugHelper.WriteLine($"Variable.Android: Starting Color Scan for {illuminant} {observer}");

            // Only a two-degree observer under D50 passes. Anything else is reported at once
            // through the callback, and no scan is requested.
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

            // HasCalibration does not notify by itself, so the change is raised here. On failure
            // the callback also receives an error.
            HasCalibration = result;
            OnPropertyChanged(nameof(HasCalibration));

            _calibrationCompletion?.Invoke(result, result ? null : new Exception("Calibration failed"));
            _calibrationCompletion = null;
        }

        /// <summary>
        /// Colour captures are only logged on this device; scan data is taken from
        /// OnSpectrumCapture.
        /// </summary>
        public void OnColorCapture(IColorInstrument p0, Com.Variable.Color.IColorScan p1)
        {
            DebugHelper.WriteLine("Variable.Android: Color Capture completed");
        }

        public void OnSpectrumCapture(IColorInstrument device, Com.Variable.Color.IColorScan scan)
        {
            if (scan == null)
            {
                return;
            }

            // A pending calibration takes priority: the scan is sent back as the single
            // calibration scan, with this object as both listeners. For example, a StartColorScan
            // issued during calibration gets no result from this capture.
            if (_calibrationCompletion != null && device != null)
            {
                // This is a calibration scan
                DebugHelper.WriteLine("Variable.Android: Calibration scan completed");
                device.SetCalibrationScans(new System.Collections.ObjectModel.Collection<Com.Variable.Color.IColorScan>{ scan}, this, this);
            }
            else
            {
                // This is a color scan
                DebugHelper.WriteLine("Variable.Android: Color scan completed");
                // Tagged Spectro1 so the resulting Lab colours carry this device type.
                _colorScanCompletion?.Invoke(new VariableColorScan(scan, DeviceType.Spectro1), null);
                _colorScanCompletion = null;
            }
        }

        public void OnError(Java.Lang.Object p0)
        {
            DebugHelper.WriteLine($"Variable.Android: Device error: {p0}");

            // On error every pending operation fails: calibration with CalibrationFailedException,
            // and a scan with a generic exception.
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
