/*
 * Contract for handling a device button press, reporting scan and optional calibration completion
 * through callbacks.
 */
using System;
using ZALMEDEX.Mobile.Chameleon.ViewModels;

using System.Threading.Tasks;

namespace ZALMEDEX.Mobile.Chameleon.Services
{
    public interface IDeviceManager
    {
        Task OnButtonPressedAsync(BaseViewModel viewModel, Action onColorScanCompletion, Action onCalibratedCompletion = null);
    }
}
