/*
 * Backs the command bar by exposing the measurement manager for binding and two commands. Each
 * command starts navigation to the measurements or settings page. The navigation task is not
 * awaited, so Execute returns before the page change completes.
 */
using System.Windows.Input;

using ZALMEDEX.Mobile.Chameleon.Helpers;
using ZALMEDEX.Mobile.Chameleon.Services;

using Xamarin.Forms;

namespace ZALMEDEX.Mobile.Chameleon.ViewModels
{
    public sealed class CommandBarViewModel : BaseViewModel
    {
        public IMeasurementManager MeasurementManager { get; }

        public ICommand MeasurementsTappedCommand { get; }
        public ICommand SettingsTappedCommand { get; }

        public CommandBarViewModel(INavigationService navigation, IMeasurementManager measurementManager)
        {
            MeasurementManager = measurementManager;

            MeasurementsTappedCommand = new Command(() => navigation.NavigateToAsync(typeof(MeasurementsViewModel), false));
            SettingsTappedCommand = new Command(() => navigation.NavigateToAsync(typeof(SettingsViewModel), false));
        }
    }
}
