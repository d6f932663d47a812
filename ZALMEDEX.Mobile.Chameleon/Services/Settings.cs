using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ZALMEDEX.Mobile.Chameleon.Helpers;
using ZALMEDEX.Mobile.DeviceConnector;

namespace ZALMEDEX.Mobile.Chameleon.Services
{
    public sealed class Settings : BindableBase
    {
        readonly ISettingsService _settingsService;

        public DeviceType SelectedDeviceType
        {
            get => (DeviceType)_settingsService.GetProperty((int)DeviceType.ColorMuse);
            set
            {
                _settingsService.StoreProperty((int)value);
                OnPropertyChanged(nameof(SelectedDeviceType));
            }
        }

        public ConnectionMethod SelectedConnectionMethod
        {
            get => (ConnectionMethod)_settingsService.GetProperty((int)ConnectionMethod.DirectConnect);
            set
            {
                _settingsService.StoreProperty((int)value);
                OnPropertyChanged(nameof(SelectedConnectionMethod));
            }
        }

        public APIClient.Helpers.Endpoint SelectedEndpoint
        {
#if DEBUG
            get => (APIClient.Helpers.Endpoint)_settingsService.GetProperty((int)APIClient.Helpers.Endpoint.Yacht);
#else
            get => APIClient.Helpers.Endpoint.Yacht;
#endif
            set
            {
                _settingsService.StoreProperty((int)value);
                OnPropertyChanged(nameof(SelectedEndpoint));
            }
        }

        public IEnumerable<Helpers.Product> SelectedProducts
        {
            get
            {
                try
                {
                    return _settingsService.GetProperty(string.Empty).ParseAsList<Helpers.Product>();
                }
                catch
                {
                    return new List<Helpers.Product>();
                }
            }
            set
            {
                _settingsService.StoreProperty(string.Join(",", value.Select(p => (int)p)));
                OnPropertyChanged(nameof(SelectedProducts));
            }
        }

        public CultureInfo SelectedLanguage
        {
            get
            {
                var name = _settingsService.GetProperty(string.Empty);
                return string.IsNullOrWhiteSpace(name) ? null : new CultureInfo(name);
            }
            set
            {
                _settingsService.StoreProperty(value.Name);
                OnPropertyChanged(nameof(SelectedLanguage));
            }
        }

        public APIClient.Helpers.Environment SelectedEnvironment
        {
            get
            {
#if DEBUG
                return (APIClient.Helpers.Environment)_settingsService.GetProperty((int)APIClient.Helpers.Environment.Develop);
#else
                return APIClient.Helpers.Environment.Develop;
#endif
            }
            set
            {
                _settingsService.StoreProperty((int)value);
                OnPropertyChanged(nameof(SelectedEnvironment));
            }
        }

        public Settings(ISettingsService settingsService)
        {
            _settingsService = settingsService;
        }
    }
}
