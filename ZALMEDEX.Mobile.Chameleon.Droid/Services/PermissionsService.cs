/*
 * Decides whether a Bluetooth LE scan can start and asks Android for what is missing. The check
 * tests location permission first, then the GPS provider, then the Bluetooth adapter, and reports
 * the first failure. Each Request method stores a success and failure callback pair under its
 * request code and starts the Android request through MainActivity.Instance. MainActivity later
 * forwards the answer to OnRequestPermissionsResult or OnActivityResult, which turn it into a bool
 * for Complete to run one callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.Content.PM;
using Android.Locations;
using Xamarin.Forms;
using ZALMEDEX.Mobile.Chameleon.Helpers;
using ZALMEDEX.Mobile.Chameleon.Services;

[assembly: Dependency(typeof(ZALMEDEX.Mobile.Chameleon.Droid.Services.PermissionsService))]

namespace ZALMEDEX.Mobile.Chameleon.Droid.Services
{
    /// <summary>
    /// Checks and requests what a Bluetooth LE scan needs on Android: the location permission,
    /// location turned on and Bluetooth turned on. Answers arrive through MainActivity, keyed by
    /// the request codes in PermissionRequestCode.
    /// </summary>
    public sealed class PermissionsService : IPermissionsService
    {
        /// <summary>
        /// One entry per request code. Asking again before the answer arrives overwrites the
        /// earlier pair, whose callbacks then never run.
        /// </summary>
        static readonly Dictionary<PermissionRequestCode, (Action OnSuccess, Action OnFailure)> Pending = new Dictionary<PermissionRequestCode, (Action, Action)>();

        /// <summary>
        /// Fine and coarse location are checked and requested together, and both must be granted.
        /// </summary>
        static readonly string[] LocationPermissions = { Manifest.Permission.AccessFineLocation, Manifest.Permission.AccessCoarseLocation };

        public Task<PermissionsState> CheckPermissionsAndFeaturesAsync()
        {
            var activity = MainActivity.Instance;
            // Missing either permission gives LocationPermissionRequired before location or
            // Bluetooth are looked at.
            if (LocationPermissions.Any(p => activity.CheckSelfPermission(p) != Permission.Granted))
            {
                // Every check runs synchronously, so the returned task is already complete.
                return Task.FromResult(PermissionsState.LocationPermissionRequired);
            }

            var locationManager = (LocationManager)activity.GetSystemService(Context.LocationService);
            // Only the GPS provider is tested, so location that is on with GPS off counts as
            // LocationDisabled.
            if (!locationManager.IsProviderEnabled(LocationManager.GpsProvider))
            {
                return Task.FromResult(PermissionsState.LocationDisabled);
            }

            var adapter = BluetoothAdapter.DefaultAdapter;
            // DefaultAdapter is null on a device without Bluetooth hardware.
            if (adapter == null)
            {
                return Task.FromResult(PermissionsState.DeviceHasNoBluetooth);
            }

            return Task.FromResult(adapter.IsEnabled ? PermissionsState.Ready : PermissionsState.BluetoothDisabled);
        }

        public void RequestLocationPermission(Action onPermissionGranted, Action onPermissionDenied = null)
        {
            // The denied callback may be null. A denial then still removes the entry but runs
            // nothing.
            Pending[PermissionRequestCode.Location] = (onPermissionGranted, onPermissionDenied);
            MainActivity.Instance.RequestPermissions(LocationPermissions, (int)PermissionRequestCode.Location);
        }

        public void RequestEnableBluetooth(Action onEnabled, Action onCanceled)
        {
            Pending[PermissionRequestCode.EnableBluetooth] = (onEnabled, onCanceled);
            // Android shows the system prompt to turn Bluetooth on and reports Ok only if the user
            // turned it on.
            MainActivity.Instance.StartActivityForResult(new Intent(BluetoothAdapter.ActionRequestEnable), (int)PermissionRequestCode.EnableBluetooth);
        }

        public void RequestEnableLocation(Action onEnabled, Action onCanceled = null)
        {
            Pending[PermissionRequestCode.EnableLocation] = (onEnabled, onCanceled);
            MainActivity.Instance.StartActivityForResult(new Intent(Android.Provider.Settings.ActionLocationSourceSettings), (int)PermissionRequestCode.EnableLocation);
        }

        internal static void OnRequestPermissionsResult(int requestCode, Permission[] grantResults)
        {
            // An empty grantResults counts as failure. Otherwise every entry must be granted, so
            // fine granted and coarse denied fails.
            Complete((PermissionRequestCode)requestCode, grantResults.Length > 0 && grantResults.All(r => r == Permission.Granted));
        }

        internal static void OnActivityResult(int requestCode, Result resultCode)
        {
            // Only the location settings screen is judged by the current state, and every other
            // code is judged by its result code.
            if ((PermissionRequestCode)requestCode == PermissionRequestCode.EnableLocation)
            {
                // The location settings screen gives no result; what counts is whether location is on now.
                var locationManager = (LocationManager)MainActivity.Instance.GetSystemService(Context.LocationService);
                Complete(PermissionRequestCode.EnableLocation, locationManager.IsProviderEnabled(LocationManager.GpsProvider));
                return;
            }

            // Any result other than Ok, including Canceled, runs the failure callback.
            Complete((PermissionRequestCode)requestCode, resultCode == Result.Ok);
        }

        static void Complete(PermissionRequestCode requestCode, bool succeeded)
        {
            // An answer with no waiting entry is ignored. This covers a code this service never
            // stored and a second answer for a code already completed.
            if (!Pending.TryGetValue(requestCode, out var callbacks))
            {
                return;
            }

            // The entry is removed before the callback runs, so a callback can start a new request
            // for the same code without that new entry being deleted here.
            Pending.Remove(requestCode);
            (succeeded ? callbacks.OnSuccess : callbacks.OnFailure)?.Invoke();
        }
    }
}
