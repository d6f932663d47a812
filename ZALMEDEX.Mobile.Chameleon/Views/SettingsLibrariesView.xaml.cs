/*
 * Code-behind that builds its compiled XAML layout when constructed and sets the inherited
 * hide-bottom-navigation flag to true.
 */
using ZALMEDEX.Mobile.Chameleon.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALMEDEX.Mobile.Chameleon.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SettingsLibrariesView : BaseContentView
	{
		public override bool HideBottomNavigation => true;

		public SettingsLibrariesView()
		{
			InitializeComponent();
		}
	}
}
