/*
 * A settings view loaded from compiled XAML, whose overrides return true for hiding bottom
 * navigation and for animating in from the bottom.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALMEDEX.Mobile.Chameleon.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SettingsDeviceNameView : BaseContentView
	{
        public override bool HideBottomNavigation => true;

        public override bool AnimateInFromBottom => true;

        public SettingsDeviceNameView()
		{
			InitializeComponent();
		}
	}
}
