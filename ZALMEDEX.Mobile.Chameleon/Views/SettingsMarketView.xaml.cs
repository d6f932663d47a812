using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALMEDEX.Mobile.Chameleon.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsMarketView : BaseContentView
    {
        /// <summary>
        /// Screen is for picking a market, so the bottom navigation bar stays hidden.
        /// </summary>
        public override bool HideBottomNavigation => true;

        public SettingsMarketView()
        {
            // Loads the compiled XAML layout.
            InitializeComponent();
        }
    }
}
