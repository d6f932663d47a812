/*
 * Code-behind for a compiled XAML view that loads its layout when constructed and requests no
 * bottom navigation.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALMEDEX.Mobile.Chameleon.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsEnvironmentView : BaseContentView
    {
        public override bool HideBottomNavigation => true;

        public SettingsEnvironmentView()
        {
            // Builds the elements declared in the view's XAML, so they exist before anything uses
            // them.
            InitializeComponent();
        }
    }
}
