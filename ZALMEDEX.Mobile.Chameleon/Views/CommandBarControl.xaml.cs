/*
 * Builds the command bar view from its compiled XAML and binds it to a view model taken from the
 * container.
 */
using ZALMEDEX.Mobile.Chameleon.Services;
using ZALMEDEX.Mobile.Chameleon.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALMEDEX.Mobile.Chameleon.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CommandBarControl : ContentView
	{
		public CommandBarControl()
		{
			InitializeComponent();
			// Whether bars share one view model depends on how the container registered it.
			BindingContext = ContainerService.Resolve<CommandBarViewModel>();
		}
	}
}
