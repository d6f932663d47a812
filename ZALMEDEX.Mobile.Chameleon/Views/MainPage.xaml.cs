/*
 * Keeps a stack of content views in ContentGrid and animates them in and out whenever the view
 * model's NavigationStack changes. The constructor resolves MainViewModel and subscribes to the
 * stack's changes. A single Add inserts the new view just before the grid's last child and slides
 * it in. A Remove animates from the topmost content view back to VM.CurrentView. Each transition
 * runs the view moves, a shadow fade, the main button and bottom bar moves and a delayed bottom
 * colour switch in parallel, then tidies the grid on the main thread, using the safe area insets
 * cached in OnAppearing.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ZALMEDEX.Mobile.Chameleon;
using ZALMEDEX.Mobile.Chameleon.Resources;
using ZALMEDEX.Mobile.Chameleon.Services;
using ZALMEDEX.Mobile.Chameleon.ViewModels;
using ZALMEDEX.Mobile.Chameleon.Views;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;

namespace ZALMEDEX.Mobile.Chameleon.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainPage : ContentPage
    {
        #region Static Members

        internal const uint HorizontalAnimationDuration = 350;
        private const uint VerticalAnimationDuration = 600;
        private const double ShadowOpacity = 0.7;
        /// <summary>
        /// Fraction of the page width that the covered view shifts by; with Width 400 it ends at X
        /// -160 while a new view slides in from the right.
        /// </summary>
        private const double PreviousViewMovement = -0.4;

        /// <summary>
        /// Y translations for MainButton returned by GetMainButtonY; the unfocused placement also
        /// shrinks the button to 0.8 scale.
        /// </summary>
        private const double MainButtonFocusedOffset = -10;
        private const double MainButtonUnfocusedOffset = 86;
        private const double MainButtonHiddenOffset = 100;
        private const double MainButtonUnfocusedScale = 0.8;

        /// <summary>
        /// Fraction of the animation after which the bottom safe area takes the new colour: 0.7 ×
        /// 350 = 245 ms horizontally, 0.7 × 600 = 420 ms vertically.
        /// </summary>
        private const double SafeAreaBackgroundChangeTiming = 0.7;

        #endregion

        #region Constructors

        public MainPage()
		{
			InitializeComponent();

            var vm = ContainerService.Resolve<MainViewModel>();
            // Each stack change starts one animation, and the collection does not wait for it, so
            // changes can overlap; AnimateOutAsync copes by removing views stacked above its
            // target.
            vm.NavigationStack.CollectionChanged += async (sender, e) => await OnNavigationStackChangedAsync(e).ConfigureAwait(false);
            BindingContext = vm;
            VM = vm;
		}

        #endregion

        #region Fields

        private Thickness _safeAreaInsets;

        #endregion

        #region Overrides

	    protected override void OnAppearing()
	    {
            base.OnAppearing();

            // Until the first OnAppearing this is the default zero Thickness, so hiding offsets
            // computed earlier ignore the bottom inset.
            _safeAreaInsets = Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SafeAreaInsets(On<Xamarin.Forms.PlatformConfiguration.iOS>());
	    }

        protected override bool OnBackButtonPressed()
	    {
            // The navigation service decides, and its result tells the platform whether the press
            // was handled.
            return ContainerService.Resolve<INavigationService>().OnBackButtonPressed();
	    }

        #endregion

        #region Properties

        private MainViewModel VM { get; }

        #endregion

        #region Functions

        public Task ShowAlertAsync(string title, string message)
        {
            return DisplayAlert(title, message, Strings.GeneralOk);
        }

        public async Task<int> ShowQuestionDialogAsync(string title, IEnumerable<string> answers)
        {
            var answersArray = answers.ToArray();
            // The cancel text is not in answersArray unless an answer equals it, so cancelling
            // gives -1; duplicate answers map to the first match.
            var response = await DisplayActionSheet(title, Strings.ButtonCancel, null, answersArray).ConfigureAwait(false);

            return answersArray.IndexOf(response);
        }

        #endregion

        private async Task OnNavigationStackChangedAsync(NotifyCollectionChangedEventArgs e)
        {
            // Only single-item Add and Remove are handled; Replace, Move and Reset throw.
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Remove:
                    // The removed item in e.OldItems is not used; the topmost content view in the
                    // grid is found and animated away instead.
                    await AnimateOutAsync(VM.CurrentView).ConfigureAwait(false);
                    break;

                case NotifyCollectionChangedAction.Add:
                    if (e.NewItems.Count != 1)
                        throw new NotSupportedException("Adding more than one page is not supported");

                    var contentView = (BaseContentView)e.NewItems[0];
                    await AddContentViewAsync(contentView).ConfigureAwait(false);
                    break;

                default: throw new NotSupportedException("Unsupported navigation action " + e.Action);
            }
        }

        private Task AddContentViewAsync(BaseContentView contentView)
        {
            // Spanning two grid rows lets the view also cover the row below its own.
            if (contentView.HideBottomNavigation)
                contentView.SetValue(Grid.RowSpanProperty, 2);

            // Starts off screen, either one width to the right at (Width, 0) or one height below
            // at (0, Height).
            contentView.TranslationX = contentView.AnimateInFromBottom ? 0 : Width;
            contentView.TranslationY = contentView.AnimateInFromBottom ? Height : 0;

            // Inserting before the last child keeps that child above every content view in
            // z-order.
            ContentGrid.Children.Insert(ContentGrid.Children.Count - 1, contentView);

            return AnimateInAsync(contentView);
        }

        private Task AnimateInAsync(BaseContentView contentView)
        {
            // Index 0 means no earlier child exists to cover or shift.
            var i = ContentGrid.Children.IndexOf(contentView);

            // Don't do anything for the first page - the view is already visible as we just inserted it
            if (i == 0)
                return Task.CompletedTask;

            // This is simply the grid child just below, which need not be a content view.
            var previousContentView = ContentGrid.Children[i - 1];

            // Insert a shadow over the previous view
            var shadow = new BoxView { Color = Color.Black, Opacity = 0 };
            ContentGrid.Children.Insert(i, shadow);

            var duration = contentView.AnimateInFromBottom ? VerticalAnimationDuration : HorizontalAnimationDuration;

            // All moves share one duration; for a view rising from the bottom the previous view
            // stays at X 0.
            return Task.WhenAll(
                    contentView.TranslateTo(0, 0, duration, Easing.SinInOut),
                    previousContentView.TranslateTo(contentView.AnimateInFromBottom ? 0 : PreviousViewMovement * Width, 0, duration, Easing.SinInOut),
                    shadow.FadeTo(ShadowOpacity, duration),
                    MainButton.TranslateTo(0, GetMainButtonY(contentView), duration, Easing.SpringOut),
                    MainButton.ScaleTo(contentView.MainButtonPlacement == BaseContentView.ButtonPlacement.Unfocused ? MainButtonUnfocusedScale : 1, duration, Easing.SpringOut),
                    BottomNavigationBar.TranslateTo(0, contentView.HideBottomNavigation ? BottomNavigationBar.Height + _safeAreaInsets.Bottom : 0, duration, Easing.SinIn),
                    // Switch the bottom background color when half-way through the animation
                    Task.Delay((int)(SafeAreaBackgroundChangeTiming * duration)).ContinueWith(task => Device.BeginInvokeOnMainThread(() => BottomSafeAreaBackground.Color = contentView.BackgroundColor))
                ).ContinueWith(task => Device.BeginInvokeOnMainThread((() =>
                {
                    // Run on the main thread because ContinueWith may resume elsewhere; the
                    // covered view is put back in place and its shadow dropped once fully hidden.
                    previousContentView.TranslationX = 0;
                    previousContentView.TranslationY = 0;
                    ContentGrid.Children.Remove(shadow);
                })));
        }

        private Task AnimateOutAsync(BaseContentView toContentView)
        {
            // Index of the view to reveal; everything above it is cleared by the end of this
            // method.
            var i = ContentGrid.Children.IndexOf(toContentView);

            // Only animate out if the view being removed is currently being displayed
            var fromContentView = (BaseContentView)ContentGrid.Children.Last(v => v is BaseContentView);
            // With i = 0 and j = 3 the loop below removes children 2 and 1, leaving only the
            // target and the view being dismissed.
            var j = ContentGrid.Children.IndexOf(fromContentView);

            // Remove all content that has been added (but may not have been displayed if navigation was backed out of before the animation finished)
            for (var k = j - 1; k > i; k--)
                ContentGrid.Children.RemoveAt(k);

            // Insert a shadow (everything above will be removed)
            var shadow = new BoxView { Color = Color.Black, Opacity = ShadowOpacity };
            // The shadow sits directly above the revealed view at full shadow opacity and fades to
            // 0 as the top view leaves.
            ContentGrid.Children.Insert(i + 1, shadow);
            // Puts the revealed view where AnimateInAsync left it visually, at -0.4 × Width,
            // unless the dismissed view came from the bottom.
            toContentView.TranslationX = fromContentView.AnimateInFromBottom ? 0 : PreviousViewMovement * Width;
            toContentView.TranslationY = 0;

            // Animate off
            var duration = fromContentView.AnimateInFromBottom ? VerticalAnimationDuration : HorizontalAnimationDuration;

            return Task.WhenAll(
                    toContentView.TranslateTo(0, 0, duration, Easing.SinInOut),
                    fromContentView.TranslateTo(fromContentView.AnimateInFromBottom ? 0 : Width, fromContentView.AnimateInFromBottom ? Height : 0, duration, Easing.SinInOut),
                    shadow.FadeTo(0, duration),
                    MainButton.TranslateTo(0, GetMainButtonY(toContentView), duration, Easing.SpringOut),
                    MainButton.ScaleTo(toContentView.MainButtonPlacement == BaseContentView.ButtonPlacement.Unfocused ? MainButtonUnfocusedScale : 1, duration, Easing.SpringOut),
                    BottomNavigationBar.TranslateTo(0, toContentView.HideBottomNavigation ? BottomNavigationBar.Height + _safeAreaInsets.Bottom : 0, duration, Easing.SinIn),
                    Task.Delay((int)(SafeAreaBackgroundChangeTiming * duration)).ContinueWith(task => Device.BeginInvokeOnMainThread(() => BottomSafeAreaBackground.Color = toContentView.BackgroundColor))
                ).ContinueWith(task => Device.BeginInvokeOnMainThread(() =>
                {
                    ContentGrid.Children.Remove(shadow);
                    // The dismissed view leaves the grid only after its slide-out has finished.
                    ContentGrid.Children.Remove(fromContentView);
                }));
        }

        /// <summary>
        /// Maps a placement to MainButton's Y translation; Hidden pushes it below the screen, e.g.
        /// height 60 plus inset 34 plus 100 gives 194, and unknown values give 0.
        /// </summary>
        private double GetMainButtonY(BaseContentView contentView)
        {
            switch (contentView.MainButtonPlacement)
            {
                case BaseContentView.ButtonPlacement.Focused:
                    return MainButtonFocusedOffset;
                    
                case BaseContentView.ButtonPlacement.Unfocused:
                    return MainButtonUnfocusedOffset;

                case BaseContentView.ButtonPlacement.Hidden:
                    return MainButton.Height + _safeAreaInsets.Bottom + MainButtonHiddenOffset;

                default: return 0;
            }
        }
    }
}
