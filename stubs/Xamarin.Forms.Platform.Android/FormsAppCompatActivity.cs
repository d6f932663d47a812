// Stand-in for Xamarin.Forms' Android activity: LoadApplication starts the app and shows its main
// page on the text screen; Android's back button goes to the page first.
using Android.OS;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : AndroidX.AppCompat.App.AppCompatActivity
    {
        Application _application;
        TextScreen _screen;

        protected void LoadApplication(Application application)
        {
            _application = application;
            _screen = new TextScreen(this, application);
            // Android starts the activity once OnCreate has returned.
            new Handler(Looper.MainLooper).Post(() =>
            {
                _application.SendStart();
                _screen.Start();
            });
        }

        public override void OnBackPressed()
        {
            if (_application?.MainPage?.SendBackButtonPressed() == true)
            {
                return;
            }

            base.OnBackPressed();
        }
    }
}
