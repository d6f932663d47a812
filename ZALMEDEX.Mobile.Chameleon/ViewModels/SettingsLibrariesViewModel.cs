/*
 * Empty view model that adds nothing to BaseViewModel.
 */
namespace ZALMEDEX.Mobile.Chameleon.ViewModels
{
    public sealed class SettingsLibrariesViewModel : BaseViewModel
    {
    }
}
