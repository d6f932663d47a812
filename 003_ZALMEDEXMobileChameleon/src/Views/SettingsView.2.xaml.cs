using ZALMEDEX.Mobile.Chameleon.Helpers;
using ZALMEDEX.Mobile.Chameleon.Modules;
using ZALMEDEX.Mobile.Chameleon.Services;
using ZALMEDEX.Mobile.Chameleon.ViewModels;
using Autofac;
using Microsoft.Extensions.Logging;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALMEDEX.Mobile.Chameleon.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsView : BaseContentView
    {

    }
}
