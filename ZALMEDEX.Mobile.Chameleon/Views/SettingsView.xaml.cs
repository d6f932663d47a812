using ZALMEDEX.Mobile.APIClient;
using Autofac;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALMEDEX.Mobile.Chameleon.Views
{
    /// <summary>
    /// Just a basic settings page
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsView : BaseContentView
    {
        /// <summary>
        /// Set to true, the page should not display its bottom navigation
        /// </summary>
        /// <remarks>
        /// The settings should be displayed full screen
        /// </remarks>
        public override bool HideBottomNavigation { get => true; }

        /// <summary>
        /// Flag indicating if we should animate this content view in intially from the bottom
        /// </summary>
        public override bool AnimateInFromBottom { get => true; }

        /// <summary>
        /// Builds the view from its compiled markup; the two overrides above only report fixed
        /// values, so the full-screen layout and slide-in from the bottom are decided wherever
        /// those properties are read.
        /// </summary>
        public SettingsView()
        {
            // Named elements from the markup are only usable after this call, so any setup that
            // touches them must come after it.
            InitializeComponent();
        }
    }
}
