/*
 * Code-behind for a compiled XAML view that loads its markup when constructed and always reports
 * HideBottomNavigation as true.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZALMEDEX.Mobile.Chameleon.Views;

namespace ZALMEDEX.Mobile.Chameleon.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsLanguageView : BaseContentView
    {   
		public override bool HideBottomNavigation => true;

		public SettingsLanguageView()
        {
            InitializeComponent();
        }
    }
}
