/*
 * Shows search results and animates a filter popup in and out whenever the view model's
 * FilterPopupVisible property changes. An attached SearchResultsViewModel's PropertyChanged events
 * drive the slide and fade animations.
 */
using ZALMEDEX.Mobile.Chameleon.ViewModels;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

#nullable enable

namespace ZALMEDEX.Mobile.Chameleon.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SearchResultsView : BaseContentView
	{
		public override ButtonPlacement MainButtonPlacement => ButtonPlacement.Unfocused;
		public SearchResultsView()
			: base()
		{
			InitializeComponent();
		}

		protected override void OnViewModelChanged()
		{
			base.OnViewModelChanged();

			if (VM is SearchResultsViewModel)
			{
				// Only a SearchResultsViewModel gets this handler, since the handler reads
				// FilterPopupVisible.
				VM.PropertyChanged += async (sender, e) => await OnViewModelPropertyChangedAsync(e).ConfigureAwait(false);
			}
		}

		private async Task OnViewModelPropertyChangedAsync(System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(SearchResultsViewModel.FilterPopupVisible) 
				&& VM is SearchResultsViewModel vm)
			{
				if (vm.FilterPopupVisible == true)
				{
					// The popup starts one CollectionView height above its rest position and
					// slides to 0 over 300 ms while the background fades from 0 to 1.
					FilterPopUp.TranslationY = -CollectionView.Height;
					FilterPopUp.IsVisible = true;
					FilterPopUpBackground.Opacity = 0;
					FilterPopUpBackground.IsVisible = true;
					await Task.WhenAll
					(
						FilterPopUp.TranslateTo(0, 0, 300, Easing.SinOut),
						FilterPopUpBackground.FadeTo(1, 300, null)
					).ConfigureAwait(false);
				}
				else
				{
					await Task.WhenAll
					(
						FilterPopUp.TranslateTo(0, -FilterPopUp.Height, 300, Easing.SinIn),
						FilterPopUpBackground.FadeTo(0, 300, null)
					).ConfigureAwait(true);
					// Hiding waits until the 300 ms slide-up and fade-out end, so the exit
					// animation stays visible. ConfigureAwait(true) resumes on the captured
					// context for these property sets.
					FilterPopUp.IsVisible = false;
					FilterPopUpBackground.IsVisible = false;
				}
			}
		}
	}
}
