/*
 * Contract for checking permission and feature state and for requesting location permission or
 * enabling Bluetooth or location, with the outcome reported through callbacks.
 */
using System;
using System.Threading.Tasks;
using ZALMEDEX.Mobile.Chameleon.Helpers;

namespace ZALMEDEX.Mobile.Chameleon.Services
{
    public interface IPermissionsService
    {
        Task<PermissionsState> CheckPermissionsAndFeaturesAsync();

        void RequestLocationPermission(Action onPermissionGranted, Action onPermissionDenied = null);
        void RequestEnableBluetooth(Action onEnabled, Action onCanceled);
        void RequestEnableLocation(Action onEnabled, Action onCanceled = null);
    }
}
