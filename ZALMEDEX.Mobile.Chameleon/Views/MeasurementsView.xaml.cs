/*
 * Slides and fades between two measurement lists whenever the bound view model changes its
 * saved-tab flag, and puts keyboard focus in the name entry when a saved measurement is selected.
 * Setting a view model attaches a property-change handler to it. That handler sends each change to
 * one of two animation methods or to the focus call. Both animation methods first snap the lists
 * to their start offsets and opacities, then run five animations together.
 */
namespace ZALMEDEX.Mobile.Chameleon.Views
{
    using ZALMEDEX.Mobile.Chameleon.ViewModels;

    using System;
    using System.Threading.Tasks;

    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    /// <summary>
    /// Shows the recent and saved measurements and lets the user name saved measurements.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MeasurementsView : BaseContentView
    {
        /// <summary>
        /// Animation length.
        /// </summary>
        private const int AnimationLength = 350;

        /// <summary>
        /// Initializes a new instance of the <see cref="MeasurementsView"/> class.
        /// </summary>
        public MeasurementsView()
        {
            InitializeComponent();
        }

        /// <inheritdoc/>
        public override ButtonPlacement MainButtonPlacement => ButtonPlacement.Unfocused;

        /// <inheritdoc/>
        protected override void OnViewModelChanged()
        {
            base.OnViewModelChanged();

            if (VM is MeasurementsViewModel measurementsViewModel)
            {
                // Each view model assignment attaches one more handler to that model, and the
                // handler awaits the animation task that the change produces.
                measurementsViewModel.PropertyChanged += async (sender, e) => await OnViewModelPropertyChangedAsync(e).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Event that is fired when a property on the VM is changed.
        /// </summary>
        /// <param name="e">Event args.</param>
        /// <returns>Asynchronous task.</returns>
        private Task OnViewModelPropertyChangedAsync(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The current VM is read instead of the sender, so the change does nothing when the
            // view no longer holds a measurements view model.
            if (!(VM is MeasurementsViewModel viewModel))
            {
                return Task.CompletedTask;
            }

            if (e.PropertyName == nameof(MeasurementsViewModel.SavedMeasurementsTabActive))
            {
                return viewModel.SavedMeasurementsTabActive
                    ? ShowSavedMeasurementsTabAsync()
                    : ShowRecentMeasurementsTabAsync();
            }
            else if (e.PropertyName == nameof(MeasurementsViewModel.SelectedSavedMeasurement) && viewModel.SelectedSavedMeasurement != null)
            {
                // Only a non-null selection moves focus here, so clearing the selection leaves
                // focus where it was.
                NameEntry.Focus();
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Shows the recent measurements tab.
        /// </summary>
        /// <returns>Asynchronous task.</returns>
        private Task ShowRecentMeasurementsTabAsync()
        {
            // For a grid 400 wide, the recent list starts at -400 and transparent, while the saved
            // list starts at 0 and opaque. Both lists stay visible, so they can be seen sliding
            // past each other.
            CollectionViewRecent.TranslationX = -RootGrid.Width;
            CollectionViewSaved.TranslationX = 0;
            CollectionViewRecent.Opacity = 0;
            CollectionViewSaved.Opacity = 1;
            CollectionViewRecent.IsVisible = true;
            CollectionViewSaved.IsVisible = true;

            // The task completes when the longest of the five animations completes, and all five
            // share the same 350 ms length.
            return Task.WhenAll(
                HeaderBar.TranslateTo(0, 0, AnimationLength, Easing.SinInOut),
                CollectionViewSaved.TranslateTo(RootGrid.Width, 0, AnimationLength, Easing.SinInOut),
                CollectionViewRecent.TranslateTo(0, 0, AnimationLength, Easing.SinInOut),
                CollectionViewSaved.FadeTo(0, AnimationLength, Easing.SinOut),
                CollectionViewRecent.FadeTo(1, AnimationLength, Easing.SinOut));
        }

        /// <summary>
        /// Shows the saved measurements tab.
        /// </summary>
        /// <returns>Asynchronous task.</returns>
        private Task ShowSavedMeasurementsTabAsync()
        {
            // This mirrors the recent-tab setup: the saved list starts one grid width to the right
            // and transparent.
            CollectionViewRecent.TranslationX = 0;
            CollectionViewSaved.TranslationX = RootGrid.Width;
            CollectionViewRecent.Opacity = 1;
            CollectionViewSaved.Opacity = 0;
            CollectionViewRecent.IsVisible = true;
            CollectionViewSaved.IsVisible = true;

            // The header bar moves to half the grid width, 200 for a 400 wide grid, and the
            // recent-tab method returns it to 0.
            return Task.WhenAll(
                HeaderBar.TranslateTo(RootGrid.Width / 2, 0, AnimationLength, Easing.SinInOut),
                CollectionViewSaved.TranslateTo(0, 0, AnimationLength, Easing.SinInOut),
                CollectionViewRecent.TranslateTo(-RootGrid.Width, 0, AnimationLength, Easing.SinInOut),
                CollectionViewSaved.FadeTo(1, AnimationLength, Easing.SinOut),
                CollectionViewRecent.FadeTo(0, AnimationLength, Easing.SinOut));
        }
    }
}
