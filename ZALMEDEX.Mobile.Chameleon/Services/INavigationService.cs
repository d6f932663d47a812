using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using ZALMEDEX.Mobile.Chameleon.ViewModels;

namespace ZALMEDEX.Mobile.Chameleon.Services
{
    public interface INavigationService
    {
        /// <summary>
        /// Displays a page based on a <see cref="BaseViewModel"/> type.
        /// </summary>
        /// <param name="viewModelType"><see cref="BaseViewModel">Type</see> of the view model that should be displayed</param>
        /// <param name="allowDuplicatePage">if set to <c>true</c> allows multiple navigations to the same page.</param>
        Task NavigateToAsync(Type viewModelType, bool allowDuplicatePage = false);

        /// <summary>
        /// Displays a page based on a <see cref="BaseViewModel"/>.
        /// </summary>
        /// <param name="viewModel">The view model that should be displayed</param>
        /// <param name="allowDuplicatePage">if set to <c>true</c> allows multiple navigations to the same page.</param>
        Task NavigateToAsync(BaseViewModel viewModel, bool allowDuplicatePage = false);

        /// <summary>
        /// Navigates backwarks to the previous view.
        /// </summary>
        Task GoBackAsync();

        /// <summary>
        /// Navigates backwards to the specified view model type.
        /// </summary>
        /// <param name="viewModelType"><see cref="BaseViewModel">Type</see> of the view model that should be displayed</param>
        Task GoBackToAsync(Type viewModelType);

        /// <summary>
        /// Forwards a press of the measuring device's button to the navigation layer.
        /// </summary>
        Task OnDeviceButtonPressedAsync();
        /// <summary>
        /// Returns whether the back press was handled, so the platform does not also handle it.
        /// </summary>
        bool OnBackButtonPressed();
        Task ShowAlertAsync(string title, string message);
        /// <summary>
        /// Returns the index of the chosen answer in the order given.
        /// </summary>
        Task<int> ShowQuestionDialogAsync(string title, params string[] answers);
    }
}
