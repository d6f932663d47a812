using ZALMEDEX.Mobile.Chameleon.Helpers;
using ZALMEDEX.Mobile.Chameleon.Resources;
using ZALMEDEX.Mobile.Chameleon.Services;
using ZALMEDEX.Mobile.Chameleon.ViewModels;
using ZALMEDEX.Mobile.Chameleon.Views;
using ZALMEDEX.Mobile.DeviceConnector;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

// App.xaml has no attribute of its own; this compiles every XAML file of the assembly.
[assembly: XamlCompilation(XamlCompilationOptions.Compile)]

namespace ZALMEDEX.Mobile.Chameleon
{
    public partial class App : Application
    {
        #region Constructors

        public App()
        {
            // Must run first so the XAML resources (colours, styles, converters) exist before
            // MainPage is built.
            InitializeComponent();

            // Build the dependency injection container
            ContainerService.RegisterDependencies();

            // In order to support per app language settings, we set the locale first in this method
            // Set the locale for the localized strings before anything gets instantiated in the whole app
            var settings = ContainerService.Resolve<Settings>();
            // A saved language wins over the device culture, so the app can run in a language
            // other than the phone's.
            var cultureInfo = settings.SelectedLanguage ?? DependencyService.Resolve<ILocalizationService>().GetCurrentCultureInfo();
            Strings.Culture = cultureInfo; // set the RESX
            // Applied before any page or view model is created, so strings resolved later pick up
            // this culture.
            DependencyService.Resolve<ILocalizationService>().SetLocale(cultureInfo); // set the Thread for locale-aware methods

            // NavigationService
            var navigationService = ContainerService.Resolve<INavigationService>();

            // DeviceConnector - Configure
            var deviceConnector = ContainerService.Resolve<IDeviceConnector>();
            deviceConnector.SetDependencyServiceHelper(new Helpers.DependencyServiceHelper());
            deviceConnector.SetLocalStorageHelper(ContainerService.Resolve<ILocalStorageHelper>());
            // The connector is fully configured before the handler is attached and before
            // navigation, so a button press can't reach a half-set-up connector.
            deviceConnector.SetVariableColorSdkApiKey("YOUR_VARIABLE_COLOR_SDK_API_KEY");

            // DeviceConnector - Register Button Pressed Handler
            deviceConnector.ButtonPressed += async (sender, e) => await navigationService.OnDeviceButtonPressedAsync().ConfigureAwait(false);

            // DeviceConnector - Enable Hardware Type
            deviceConnector.EnableDeviceType(DeviceType.ColorMuse);
#if DEBUG
            // Debug builds also offer the other types whose SDKs the head registers.
            deviceConnector.EnableDeviceType(DeviceType.WelrevanMini);
            deviceConnector.EnableDeviceType(DeviceType.Spectro1);
            deviceConnector.EnableDeviceType(DeviceType.Simulator);
#endif


            // Default Selected Connection Method
            var availableConnectionMethodInfos = deviceConnector.GetAvailableConnectionMethods(settings.SelectedDeviceType).ToList();
            // Keeps a saved connection method only if the selected device type still offers it;
            // otherwise falls back to the first offered one. With an empty list the saved value is
            // left unchanged.
            if (availableConnectionMethodInfos.Any() && availableConnectionMethodInfos.All(m => m.ConnectionMethod != settings.SelectedConnectionMethod))
            {
                settings.SelectedConnectionMethod = availableConnectionMethodInfos.First().ConnectionMethod;
            }


            // Configure the Mobile API Client
            var mobileApiClient = ContainerService.Resolve<APIClient.Interfaces.IMobileApiClient>();
            mobileApiClient.CurrentEnvironment = settings.SelectedEnvironment;
            mobileApiClient.CurrentEndpoint = settings.SelectedEndpoint;
            // The API key follows from the environment, so it is set after CurrentEnvironment;
            // changing the environment later means setting the key again.
            mobileApiClient.ApiKey = mobileApiClient.CurrentEnvironment.ApiKey();

            // Set the MainPage
            MainPage = new MainPage();

            // Navigate to the Connect Page
            navigationService.NavigateToAsync(typeof(ConnectViewModel), false);
        }

        #endregion

        #region Methods

        /// <summary>
        /// App Center starts here instead of the constructor, so crashes during construction are
        /// not reported.
        /// </summary>
        protected override void OnStart()
        {
            // Handle when your app starts
            AppCenter.Start("ios=YOUR_IOS_APP_SECRET;android=YOUR_ANDROID_APP_SECRET",
                   typeof(Analytics), typeof(Crashes));
        }

        protected override void OnSleep()
        {
            // Handle when your app sleeps
        }

        protected override void OnResume()
        {
            // Handle when your app resumes
        }
        #endregion
    }
}
