/*
 * Code-behind view that builds its compiled XAML layout when constructed and always reports bottom
 * navigation as hidden.
 */
using Xamarin.Forms.Xaml;

namespace ZALMEDEX.Mobile.Chameleon.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsProductsView : BaseContentView
    {
        public override bool HideBottomNavigation => true;

        public SettingsProductsView()
        {
            // Builds the XAML-declared controls, which are compiled at build time because of the
            // class attribute.
            InitializeComponent();
        }
    }
}
