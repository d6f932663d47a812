/*
 * Launcher activity of the Android head. OnCreate publishes the activity as Instance, sets up
 * Xamarin.Essentials and Forms, and registers the simulator and two device SDK implementations for
 * DependencyService. It then loads the shared App. The two result callbacks pass Android's answers
 * to PermissionsService before the base class handles them.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ZALMEDEX.Mobile.Chameleon.Droid.Services;
using ZALMEDEX.Mobile.DeviceConnector.Simulator;
using ZALMEDEX.Mobile.DeviceConnector.Variable;
using ZALMEDEX.Mobile.DeviceConnector.Variable.Android;
using ZALMEDEX.Mobile.DeviceConnector.Welrevan;
using ZALMEDEX.Mobile.DeviceConnector.Welrevan.Android;

namespace ZALMEDEX.Mobile.Chameleon.Droid
{
    [Activity(Label = "Chameleon", MainLauncher = true, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class MainActivity : FormsAppCompatActivity
    {
        /// <summary>
        /// The running activity; the permission service asks through it.
        /// </summary>
        internal static MainActivity Instance { get; private set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Set before anything else because PermissionsService reads Instance without a null
            // check. A later created activity replaces it.
            Instance = this;
            base.OnCreate(savedInstanceState);

            // Both libraries are set up before LoadApplication builds the shared App and its
            // pages.
            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            Forms.Init(this, savedInstanceState);

            // Device SDKs the connector resolves through DependencyService.
            DependencyService.Register<ISimulatedSdk, SimulatedSdkImplementation>();
            DependencyService.Register<IWelrevanSdk, WelrevanSdkImplementation>();
            DependencyService.Register<IVariableTechSdk, VariableTechSdkImplementation>();

            LoadApplication(new App());
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            // Runs any callback PermissionsService is holding for this request code, then lets the
            // base class see the same result.
            PermissionsService.OnRequestPermissionsResult(requestCode, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            // The raw result code is passed on, and PermissionsService decides per request code
            // what counts as success.
            PermissionsService.OnActivityResult(requestCode, resultCode);
            base.OnActivityResult(requestCode, resultCode, data);
        }
    }
}
