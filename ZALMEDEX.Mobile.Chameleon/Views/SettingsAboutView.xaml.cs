/*
 * Compiled-XAML view code-behind whose constructor builds the markup and which overrides
 * HideBottomNavigation to return true.
 */
using ZALMEDEX.Mobile.Chameleon.Controls;
using Xamarin.Forms.Xaml;

namespace ZALMEDEX.Mobile.Chameleon.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsAboutView
    {
        public override bool HideBottomNavigation => true;

        public SettingsAboutView()
        {
            // Builds the XAML-defined elements; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
