/*
 * Binds a Java abstract class to managed code and forwards the static check IsColorMuse to the
 * Java isColorMuse method through JNI, using a cached member table. The second class is an
 * obsolete alias whose private constructor blocks construction from outside it.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Variable.Bluetooth
{
	[Register("com/variable/bluetooth/ColorInstrument", DoNotGenerateAcw = true)]
	public abstract class ColorInstrument : Java.Lang.Object
	{
		internal ColorInstrument()
		{
		}

		[Register("isColorMuse", "(Lcom/variable/bluetooth/ColorInstrument;)Z", "")]
		public static unsafe bool IsColorMuse(IColorInstrument instrument)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			// A null instrument becomes a JNI null; otherwise it is cast to Java.Lang.Object for
			// its handle, so other implementations throw InvalidCastException.
			args[0] = new JniArgumentValue(instrument == null ? IntPtr.Zero : ((Java.Lang.Object)instrument).Handle);
			return _members.StaticMethods.InvokeBooleanMethod("isColorMuse.(Lcom/variable/bluetooth/ColorInstrument;)Z", args);
		}

		static JniPeerMembers _members = new JniPeerMembers("com/variable/bluetooth/ColorInstrument", typeof(ColorInstrument));
	}

	[Register("com/variable/bluetooth/ColorInstrument", DoNotGenerateAcw = true)]
	[Obsolete("Use the 'ColorInstrument' type. This type will be removed in a future release.")]
	public abstract class ColorInstrumentConsts : ColorInstrument
	{
		private ColorInstrumentConsts()
		{
		}
	}
}
