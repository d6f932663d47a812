/*
 * Code-behind for a XAML-compiled content view that builds its layout on construction and always
 * reports true for HideBottomNavigation.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace ZALMEDEX.Mobile.Chameleon.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsConnectionMethodView : BaseContentView
    {
        public override bool HideBottomNavigation { get => true; }
        public SettingsConnectionMethodView()
        {
            // Builds the controls declared in the paired XAML.
            InitializeComponent();
        }
    }
}
