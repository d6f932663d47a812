// Stand-in for Android's activity, context and system services, modelling a phone with Bluetooth
// on, location on and every permission granted.
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
    }

    public enum Result
    {
        Canceled = 0,
        Ok = -1
    }

    public class Application : ContextWrapper
    {
        static readonly Application Current = new Application();

        /// <summary>The application's context, as Android hands it to every part of the app.</summary>
        public static Context Context => Current;
    }

    public abstract class Service : ContextWrapper
    {
        protected Service()
        {
        }

        protected Service(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract Android.OS.IBinder OnBind(Intent intent);
    }

    public class Activity : ContextWrapper
    {
        public bool IsFinishing { get; private set; }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
        }

        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
        }

        public virtual void OnBackPressed()
        {
            Finish();
        }

        public virtual void Finish()
        {
            IsFinishing = true;
            // Quitting the main looper ends the host's loop and with it the whole app. On Android,
            // finishing an activity leaves the main thread running.
            Looper.MainLooper?.Quit();
        }

        /// <summary>Every permission is granted on this phone, so the answer comes at once.</summary>
        public void RequestPermissions(string[] permissions, int requestCode)
        {
            var results = Array.ConvertAll(permissions, p => CheckSelfPermission(p));
            new Handler(Looper.MainLooper).Post(() => OnRequestPermissionsResult(requestCode, permissions, results));
        }

        /// <summary>The settings screens asked for turn the feature on, and report Ok.</summary>
        public void StartActivityForResult(Intent intent, int requestCode)
        {
            // The intent is ignored here. On Android it opens the screen it names, and the result
            // code is whatever that screen sets.
            new Handler(Looper.MainLooper).Post(() => OnActivityResult(requestCode, Result.Ok, null));
        }
    }
}

namespace Android.Content
{
    public class Context : Java.Lang.Object
    {
        public Context()
        {
        }

        protected Context(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public const string LocationService = "location";

        public virtual Permission CheckSelfPermission(string permission) => Permission.Granted;

        /// <summary>
        /// Any other name gives null here, while Android returns a service for each known name,
        /// such as bluetooth.
        /// </summary>
        public virtual object GetSystemService(string name) =>
            name == LocationService ? new Android.Locations.LocationManager() : null;
    }

    public class ContextWrapper : Context
    {
        public ContextWrapper()
        {
        }

        protected ContextWrapper(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    public class Intent : Java.Lang.Object
    {
        public Intent(string action)
        {
            Action = action;
        }

        public string Action { get; }
    }
}

namespace Android.Content.PM
{
    public enum Permission
    {
        Denied = -1,
        Granted = 0
    }

    [Flags]
    public enum ConfigChanges
    {
        Orientation = 128,
        ScreenSize = 1024
    }
}

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
            public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
        }
    }
}

namespace Android.Locations
{
    public class LocationManager : Java.Lang.Object
    {
        public const string GpsProvider = "gps";

        public bool IsProviderEnabled(string provider) => true;
    }
}

namespace Android.Provider
{
    public static class Settings
    {
        public const string ActionLocationSourceSettings = "android.settings.LOCATION_SOURCE_SETTINGS";
    }
}

namespace AndroidX.AppCompat.App
{
    public class AppCompatActivity : Android.App.Activity
    {
    }
}
