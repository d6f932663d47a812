/*
 * A XAML-compiled content view whose layout is loaded from its markup when it is constructed.
 */
using ZALMEDEX.Mobile.Chameleon.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALMEDEX.Mobile.Chameleon.Views {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ColorDetailView : BaseContentView {
		/// <summary>
		/// This value is fixed for every instance and does not depend on any view state.
		/// </summary>
		public override ButtonPlacement MainButtonPlacement =>
			ButtonPlacement.Unfocused;

		public ColorDetailView() { InitializeComponent(); }
	}
}
