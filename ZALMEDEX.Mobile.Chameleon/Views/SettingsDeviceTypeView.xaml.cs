/*
 * Code-behind for a compiled XAML content view; it overrides the base view's bottom-navigation
 * flag to true.
 */
using Xamarin.Forms.Xaml;

namespace ZALMEDEX.Mobile.Chameleon.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsDeviceTypeView : BaseContentView
    {
        public override bool HideBottomNavigation => true;

        public SettingsDeviceTypeView()
        {
            // Builds the element tree from the compiled XAML, so named elements exist only after
            // this call.
            InitializeComponent();
        }
    }
}
