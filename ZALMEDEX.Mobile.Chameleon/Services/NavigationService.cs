/*
 * Maps each view-model type to its view type and drives MainViewModel's page stack. To navigate, a
 * view model is resolved from ContainerService, its view is created and bound to it, the page is
 * pushed, and only then is the view model initialized. Back handling first lets the current view
 * model handle the press, then pops while more than one page remains. Alerts and question dialogs
 * go to the app's MainPage when it is a Views.MainPage; otherwise they complete at once.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZALMEDEX.Mobile.Chameleon.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ZALMEDEX.Mobile.Chameleon.Services
{
    class NavigationService : INavigationService
    {
        /// <summary>
        /// A view-model type missing from this table makes NavigateToAsync throw
        /// KeyNotFoundException at the lookup.
        /// </summary>
        static readonly Dictionary<Type, Type> ViewModelPages = new Dictionary<Type, Type>
        {
            { typeof(ConnectViewModel), typeof(Views.ConnectView) },

            { typeof(SearchResultsViewModel), typeof(Views.SearchResultsView) },

            { typeof(ColorDetailViewModel), typeof(Views.ColorDetailView) },

            { typeof(MeasurementsViewModel), typeof(Views.MeasurementsView) },

            { typeof(SettingsViewModel), typeof(Views.SettingsView) },

            { typeof(SettingsDeviceNameViewModel), typeof(Views.SettingsDeviceNameView) },

            { typeof(SettingsDeviceTypeViewModel), typeof(Views.SettingsDeviceTypeView) },
            { typeof(SettingsConnectionMethodViewModel), typeof(Views.SettingsConnectionMethodView) },
            { typeof(SettingsMarketViewModel), typeof(Views.SettingsMarketView) },
            { typeof(SettingsProductsViewModel), typeof(Views.SettingsProductsView) },
            { typeof(SettingsLanguageViewModel), typeof(Views.SettingsLanguageView) },
            { typeof(SettingsEnvironmentViewModel), typeof(Views.SettingsEnvironmentView) },
            { typeof(SettingsAboutViewModel), typeof(Views.SettingsAboutView) },
            { typeof(SettingsLibrariesViewModel), typeof(Views.SettingsLibrariesView) }
        };

        readonly MainViewModel _mainViewModel;
        public NavigationService(MainViewModel mainViewModel)
        {
            _mainViewModel = mainViewModel;
        }

        /// <summary>
        /// Calls the static generic ContainerService.Resolve&lt;T&gt; by reflection for the given
        /// type. If the method is not found, or the result is not a BaseViewModel, the overload
        /// below gets null and pushes nothing.
        /// </summary>
        public Task NavigateToAsync(Type viewModelType, bool allowDuplicatePage = false)
        {
            var resolveMethod = typeof(ContainerService).GetMethod(nameof(ContainerService.Resolve));
            var resolveGenericMethod = resolveMethod?.MakeGenericMethod(viewModelType);
            return NavigateToAsync(resolveGenericMethod?.Invoke(null, null) as BaseViewModel, allowDuplicatePage);
        }

        public async Task NavigateToAsync(BaseViewModel viewModel, bool allowDuplicatePage = false)
        {
            if (viewModel == null)
                return;

            var pageType = ViewModelPages[viewModel.GetType()];
            // Unless duplicates are allowed, nothing happens when the current view already has the
            // target page type, for example opening Settings while SettingsView is showing.
            if (!allowDuplicatePage && (_mainViewModel.CurrentView as Views.BaseContentView)?.GetType() == pageType)
            {
                return;
            }

            // A page type that is not a BaseContentView gives null here, and nothing is pushed.
            var page = Activator.CreateInstance(pageType) as Views.BaseContentView;
            if (page == null)
            {
                return;
            }

            page.VM = viewModel;
            // InitializeAsync runs only after the page is on the stack. ConfigureAwait(true)
            // resumes on the captured context for that call.
            await _mainViewModel.PushAsync(page).ConfigureAwait(true);

            if (viewModel is BaseViewModel baseViewModel)
            {
                await baseViewModel.InitializeAsync().ConfigureAwait(false);
            }
        }

        public Task GoBackAsync()
        {
            // The root page is never popped; with one page this does nothing.
            return _mainViewModel.NavigationStack.Count > 1 ? _mainViewModel.GoBackAsync() : Task.CompletedTask;
        }

        public Task GoBackToAsync(Type viewModelType)
        {
            return _mainViewModel.GoBackToAsync(viewModelType);
        }

        public Task OnDeviceButtonPressedAsync()
        {
            // Completes at once when there is no current view or it has no view model.
            return _mainViewModel.CurrentView?.VM?.OnButtonPressedAsync() ?? Task.CompletedTask;
        }

        /// <summary>
        /// Returns true when the press was consumed, either by the view model or by a pop. Returns
        /// false only on the root page when the view model declined, so the platform handles the
        /// press. The pop is not awaited.
        /// </summary>
        public bool OnBackButtonPressed()
        {
            if (_mainViewModel.CurrentView?.VM?.OnBackButtonPressed() == true)
                return true;

            if (_mainViewModel.NavigationStack.Count > 1)
            {
                _ = _mainViewModel.GoBackAsync();
                return true;
            }

            return false;
        }

        public Task ShowAlertAsync(string title, string message)
        {
            return (Application.Current.MainPage as Views.MainPage)?.ShowAlertAsync(title, message) ?? Task.CompletedTask;
        }

        public Task<int> ShowQuestionDialogAsync(string title, params string[] answers)
        {
            // Returns -1 when the main page cannot show the dialog.
            return (Application.Current.MainPage as Views.MainPage)?.ShowQuestionDialogAsync(title, answers) ?? Task.FromResult(-1);
        }
    }
}
