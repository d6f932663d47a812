// Stand-in for Xamarin.Forms' Android platform set-up: Forms.Init puts this machine's main thread,
// timers, ticker and text measures behind Device.PlatformServices, as the Android renderer does.
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static bool IsInitialized { get; private set; }

        public static void Init(Context activity, Bundle bundle)
        {
            Device.PlatformServices = new Platform.Android.AndroidPlatformServices(activity);
            Device.Info = new Platform.Android.AndroidDeviceInfo();
            Device.SetIdiom(TargetIdiom.Phone);
            Device.SetFlags(Array.Empty<string>());
            DependencyService.Register<ISystemResourcesProvider, Platform.Android.SystemResourcesProvider>();
            IsInitialized = true;
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    sealed class AndroidPlatformServices : IPlatformServices
    {
        static readonly HttpClient Http = new HttpClient();
        readonly Context _context;

        public AndroidPlatformServices(Context context) => _context = context;

        static Handler MainHandler => new Handler(Looper.MainLooper);

        public bool IsInvokeRequired => Thread.CurrentThread != Looper.MainLooper.Thread;

        /// <summary>
        /// Fixed at Light; the Android platform follows the phone's dark-mode setting.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public string RuntimePlatform => Device.Android;

        public void BeginInvokeOnMainThread(Action action) => MainHandler.Post(action);

        public Ticker CreateTicker() => new LooperTicker();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input)
        {
            using (var md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
            }
        }

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: case NamedSize.Caption: return 12;
                case NamedSize.Medium: case NamedSize.Subtitle: return 16;
                case NamedSize.Large: return 22;
                case NamedSize.Header: return 18;
                case NamedSize.Title: return 20;
                default: return 14;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            var response = await Http.GetAsync(uri, cancellationToken).ConfigureAwait(false);
            return await response.Content.ReadAsStreamAsync().ConfigureAwait(false);
        }

        /// <summary>
        /// Throws here, where the Android platform gives the app's isolated storage.
        /// </summary>
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException("No isolated storage on this host");

        /// <summary>
        /// Only printed here; the Android platform opens the address in another app through an
        /// intent.
        /// </summary>
        public void OpenUriAction(Uri uri) => Console.WriteLine($"[browser] {uri}");

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            void Tick()
            {
                if (callback())
                {
                    MainHandler.PostDelayed(Tick, (long)interval.TotalMilliseconds);
                }
            }

            MainHandler.PostDelayed(Tick, (long)interval.TotalMilliseconds);
        }

        public void QuitApplication() => (_context as global::Android.App.Activity)?.Finish();

        /// <summary>Text is measured as 8 by 20 units a character and line; pictures as 40 square.</summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            string text = null;
            double extra = 0;
            switch (view)
            {
                case Label label:
                    text = label.Text ?? label.FormattedText?.ToString();
                    break;
                case Button button:
                    text = button.Text;
                    extra = 20;
                    break;
                case Entry entry:
                    text = string.IsNullOrEmpty(entry.Text) ? entry.Placeholder : entry.Text;
                    extra = 20;
                    break;
                case Image image:
                    return new SizeRequest(image.Source == null ? Size.Zero : new Size(40, 40));
                default:
                    var fill = new Size(double.IsInfinity(widthConstraint) ? 360 : widthConstraint, double.IsInfinity(heightConstraint) ? 400 : heightConstraint);
                    return new SizeRequest(fill);
            }

            var width = (text?.Length ?? 0) * 8 + extra;
            var lines = 1.0;
            if (!double.IsInfinity(widthConstraint) && widthConstraint > 0 && width > widthConstraint)
            {
                lines = Math.Ceiling(width / widthConstraint);
                width = widthConstraint;
            }

            return new SizeRequest(new Size(width, lines * 20 + extra));
        }
    }

    /// <summary>Drives animations from the main thread at about 60 frames a second.</summary>
    sealed class LooperTicker : Ticker
    {
        bool _enabled;

        public static bool Running { get; private set; }

        protected override void EnableTimer()
        {
            if (_enabled)
            {
                return;
            }

            _enabled = Running = true;
            new Handler(Looper.MainLooper).PostDelayed(Tick, 16);
        }

        protected override void DisableTimer() => _enabled = Running = false;

        void Tick()
        {
            if (!_enabled)
            {
                return;
            }

            SendSignals();
            new Handler(Looper.MainLooper).PostDelayed(Tick, 16);
        }
    }

    /// <summary>
    /// Fixed sizes and scale here; on Android these come from the device's display metrics.
    /// </summary>
    sealed class AndroidDeviceInfo : DeviceInfo
    {
        public override Size PixelScreenSize => new Size(1080, 1920);

        public override Size ScaledScreenSize => new Size(360, 640);

        public override double ScalingFactor => 3;
    }

    sealed class SystemResourcesProvider : ISystemResourcesProvider
    {
        /// <summary>
        /// Gives an empty dictionary here, so the Device.Styles keys resolve to no style; the
        /// Android provider fills them with its text styles.
        /// </summary>
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}
