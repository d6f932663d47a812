// Stand-in for the Java side of Mono.Android: there is no Java VM here, so a peer is a plain .NET
// object.
using System;

namespace Java.Lang
{
    public class Object : IDisposable
    {
        public IntPtr Handle { get; protected set; }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}

namespace Java.Util
{
    public sealed class Locale : Java.Lang.Object
    {
        readonly string _name;

        Locale(string name) => _name = name;

        /// <summary>The phone's language: the machine's UI culture, or en_US where it has none.</summary>
        public static Locale Default
        {
            get
            {
                var culture = System.Globalization.CultureInfo.CurrentUICulture;
                return new Locale(string.IsNullOrEmpty(culture.Name) ? "en_US" : culture.Name.Replace('-', '_'));
            }
        }

        public override string ToString() => _name;
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        /// <summary>The resource ids in Resource.Designer.cs are final here; nothing to update.</summary>
        public static void UpdateIdValues()
        {
        }
    }
}
