/*
 * Holds a view model, makes it the binding context when set, and offers overridable defaults for
 * bottom navigation, entry animation and main button placement.
 */
using ZALMEDEX.Mobile.Chameleon.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ZALMEDEX.Mobile.Chameleon.Views
{
    public class BaseContentView : ContentView
    {
		BaseViewModel _vm;
		public BaseViewModel VM
		{
			get => _vm;
			set
			{
				_vm = value;
				BindingContext = value;
				// Runs after BindingContext changes, so overrides see bindings already pointing at
				// the new model.
				OnViewModelChanged();
			}
		}

		public virtual bool HideBottomNavigation
			=> false;

		public virtual bool AnimateInFromBottom
			=> false;

		public virtual ButtonPlacement MainButtonPlacement
			=> ButtonPlacement.Hidden;


		protected BaseContentView()
		{
		}
		
		~BaseContentView()
		{
		}

		protected virtual void OnViewModelChanged() 
		{
		}

		public enum ButtonPlacement
		{
			Focused,
			Unfocused,
			Hidden
		}
	}
}
