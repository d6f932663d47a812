// Stand-in for Android: does Android's part and no more. It loads the Java code the app package
// ships, creates the head's main-launcher activity, calls its OnCreate on the main thread and runs
// that thread's loop until the activity finishes.
using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.OS;

namespace AndroidHost
{
    public static class Program
    {
        public static void Main()
        {
            var head = Assembly.Load("AN.Mobile.Chameleon.Droid");
            var launcher = head.GetTypes().Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);

            ColorimeterLibraries.ColorimeterLibraries.Register();
            Looper.PrepareMainLooper();
            var activity = (Activity)Activator.CreateInstance(launcher);
            new Handler(Looper.MainLooper).Post(() =>
                launcher.GetMethod("OnCreate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(activity, new object[] { null }));
            Looper.Loop();
        }
    }
}
