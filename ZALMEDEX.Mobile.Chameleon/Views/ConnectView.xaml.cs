using ZALMEDEX.Mobile.Chameleon.Helpers;
using ZALMEDEX.Mobile.DeviceConnector.Models;
using System.Threading.Tasks;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZALMEDEX.Mobile.Chameleon.ViewModels ;
namespace ZALMEDEX.Mobile.Chameleon.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ConnectView :BaseContentView
	{
		public override ButtonPlacement MainButtonPlacement => ButtonPlacement.Focused;
		public  ConnectView ()
		{
			InitializeComponent ();
		}
	
		protected override void OnViewModelChanged()
		{
			base.OnViewModelChanged();
			if (VM is ConnectViewModel vm)
			{
				// A new view model adds a handler, but the previous one is never detached.
				vm.FadeInstructions += OnFadeInstructions;
			}
		}
	
		/// <summary>
		/// Animates the Instruction area swap with the list of discovered devices
		/// </summary>
		private Task OnFadeInstructions(double opacity, string tag)
		{
			// Any opacity below 0.5 means fade out and 0.5 or more means fade in, so callers need
			// not pass exact 0 or 1.
			if (opacity < 0.5)
			{
				return FadeOutInstructions(tag); //triggers fade out
			}
			return FadeInInstructions(tag);
		}
	
		private Task FadeOutInstructions(string tag)
		{
			// The device list fades out alongside the title and detail, so a later
			// "ShowDiscoveredDevices" fade-in starts from opacity 0.
			var tasks = new List<Task> { InstructionTitle.FadeTo(0, 250), InstructionDetail.FadeTo(0, 250), ListOfDevices.FadeTo(0, 250) };
			// The image stays visible on other tags, so the plain fade-in below also restores an
			// image that never faded.
			if (tag == "IncludeImageInFade" || tag == "ShowDiscoveredDevices")
			{
				tasks.Add(InstructionImage.FadeTo(0, 250));
			}
			return Task.WhenAll(tasks);
		}
	
		private Task FadeInInstructions(string tag)
		{
			//Skip all except for the list of discovered devices, as we were animating that, the others will have already faded to Opacity 0
			if (tag == "ShowDiscoveredDevices")
			{
				return ListOfDevices.FadeTo(1, 250);
			}
	
			//This reappears the static items (image, title and detail) with fade
			return Task.WhenAll(new List<Task> { InstructionTitle.FadeTo(1, 250), InstructionDetail.FadeTo(1, 250),
				InstructionImage.FadeTo(1, 250) });
		}
	}
}
