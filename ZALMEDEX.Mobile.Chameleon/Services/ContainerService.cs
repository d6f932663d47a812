/*
 * Builds one Autofac container that holds the app's services and view models, and hands out
 * instances through the static Resolve method. RegisterDependencies must run before any Resolve
 * call, because _container stays null until the builder has run. Types marked SingleInstance,
 * including Settings, are shared by every resolve. This means the settings pages and
 * SettingsViewModel all read and write one Settings object. View models with no lifetime call are
 * created fresh on each Resolve.
 */
using System.Net.Http;
using ZALMEDEX.Helpers;
using ZALMEDEX.Mobile.APIClient;
using ZALMEDEX.Mobile.APIClient.Interfaces;
using ZALMEDEX.Mobile.Chameleon.Helpers;
using ZALMEDEX.Mobile.Chameleon.ViewModels;
using ZALMEDEX.Mobile.DeviceConnector;
using Autofac;
using IDeviceConnector = ZALMEDEX.Mobile.DeviceConnector.IDeviceConnector;
using ILocalStorageHelper = ZALMEDEX.Mobile.DeviceConnector.ILocalStorageHelper;

namespace ZALMEDEX.Mobile.Chameleon.Services
{
    public static class ContainerService
    {
        /// <summary>
        /// Null until RegisterDependencies builds it. Calling that method again replaces the
        /// container, so Resolve then returns new singletons instead of the earlier ones.
        /// </summary>
        private static IContainer _container;

        public static void RegisterDependencies()
        {
            var builder = new ContainerBuilder();
            builder.RegisterType<NavigationService>().As<INavigationService>().SingleInstance();
            builder.RegisterType<SettingsService>().As<ISettingsService>();
            builder.RegisterType<DeviceManager>().As<IDeviceManager>();
            builder.RegisterType<MeasurementManager>().As<IMeasurementManager>().SingleInstance();
            builder.RegisterType<LocalStorageHelper>().As<ILocalStorageHelper>().SingleInstance();
            builder.RegisterType<SimpleHttpClientFactory>().As<IHttpClientFactory>().SingleInstance();
            builder.RegisterType<MobileApiClient>().As<IMobileApiClient>().SingleInstance();
            builder.RegisterType<ZALMEDEX.Mobile.DeviceConnector.DeviceConnector>().As<IDeviceConnector>().SingleInstance();
            builder.RegisterType<LayoutService>().As<ILayoutService>().SingleInstance();
            // Registered under its concrete type with one instance, so every view model that takes
            // Settings sees the others' writes.
            builder.RegisterType<Settings>().SingleInstance();

            // ViewModels
            builder.RegisterType<MainViewModel>().SingleInstance();
            // These get no lifetime call, so Autofac's default gives a new instance per Resolve;
            // MainViewModel above is the only shared view model.
            builder.RegisterType<CommandBarViewModel>();
            builder.RegisterType<ConnectViewModel>();
            builder.RegisterType<SearchResultsViewModel>();
            builder.RegisterType<ColorDetailViewModel>();
            builder.RegisterType<MeasurementsViewModel>();
            builder.RegisterType<SettingsViewModel>();
            builder.RegisterType<SettingsDeviceNameViewModel>();
            builder.RegisterType<SettingsDeviceTypeViewModel>();
            builder.RegisterType<SettingsConnectionMethodViewModel>();
            builder.RegisterType<SettingsMarketViewModel>();
            builder.RegisterType<SettingsProductsViewModel>();
            builder.RegisterType<SettingsLanguageViewModel>();
            builder.RegisterType<SettingsEnvironmentViewModel>();
            builder.RegisterType<SettingsAboutViewModel>();
            builder.RegisterType<SettingsLibrariesViewModel>();
            _container = builder.Build();
        }

        public static T Resolve<T>()
        {
            // Autofac throws if T was not registered in RegisterDependencies.
            return _container.Resolve<T>();
        }
    }
}
