// Stand-in for the Java side of the two colorimeter vendors' Android libraries, which cannot be
// had: only the Java members the bindings call, registered with the Java stand-in. The Welrevan
// scanner runs a Bluetooth LE scan (none of its sensors is in range here); the Variable SDK's
// initialisation is a licence check with the vendor's server, which always refuses.
using System.Collections.Generic;
using Android.Bluetooth;
using Android.OS;
using Java.Interop;

namespace ColorimeterLibraries
{
    public static class ColorimeterLibraries
    {
        const string Scanner = "com/welrevan/nixsensor_lib/WelrevanDeviceScanner";
        static readonly HashSet<object> ScanningScanners = new HashSet<object>();

        public static void Register()
        {
            JavaClasses.Register(Scanner, "startDevicesScan.(Landroid/bluetooth/BluetoothAdapter$LeScanCallback;J)V", (self, args) =>
            {
                var callback = (BluetoothAdapter.ILeScanCallback)args[0];
                ScanningScanners.Add(self);
                BluetoothAdapter.DefaultAdapter.StartLeScan(callback);
                new Handler(Looper.MainLooper).PostDelayed(() => StopScan(self, callback), (long)args[1]);
                return null;
            });
            JavaClasses.Register(Scanner, "stopDevicesScan.()V", (self, args) => StopScan(self, null));
            JavaClasses.Register(Scanner, "isScanning.()Z", (self, args) => ScanningScanners.Contains(self));

            JavaClasses.Register("com/variable/Configuration$Builder", "setDeveloperToken.(Ljava/lang/String;)Lcom/variable/Configuration$Builder;", (self, args) => self);
            JavaClasses.Register("com/variable/Configuration$Builder", "create.()Lcom/variable/Configuration;", (self, args) => new object());
            JavaClasses.Register("com/variable/Variable", "initialize.(Lcom/variable/Configuration;Lcom/variable/Variable$OnVariableColorInitializeListener;Lcom/variable/error/OnErrorListener;)V", (self, args) =>
            {
                var errorListener = args[2];
                new Handler(Looper.MainLooper).Post(() =>
                    JavaClasses.CallBack(errorListener, "onError", new JavaThrowable("com.variable.error.VariableException", "Failed to initialize Variable SDK")));
                return null;
            });
        }

        static object StopScan(object scanner, BluetoothAdapter.ILeScanCallback callback)
        {
            if (ScanningScanners.Remove(scanner))
            {
                BluetoothAdapter.DefaultAdapter.StopLeScan(callback);
            }

            return null;
        }

        /// <summary>A Java exception as a listener receives it: its toString is "class: message".</summary>
        sealed class JavaThrowable : Java.Lang.Object
        {
            readonly string _text;

            public JavaThrowable(string className, string message) => _text = className + ": " + message;

            public override string ToString() => _text;
        }
    }
}
