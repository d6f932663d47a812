/*
 * Managed peer for the Java class com/variable/bluetooth/spectro/SpectralPoint, built from an int
 * and a float. Intensity and Wavelength read their values from the Java object on each access
 * through _members. The static n_ methods and their lazily cached delegates let Java reach managed
 * overrides of those two virtual properties.
 */
using System;
using Java.Interop;

using Android.Runtime;

namespace Com.Variable.Bluetooth.Spectro
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.variable.bluetooth.spectro']/class[@name='SpectralPoint']"
	[global::Android.Runtime.Register ("com/variable/bluetooth/spectro/SpectralPoint", DoNotGenerateAcw=true)]
	public class SpectralPoint : global::Java.Lang.Object {
		/// <summary>
		/// Java class handle from _members, the same for every instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These thresholds let the runtime tell a plain SpectralPoint from a managed subclass when
		/// it dispatches Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper owns it.
		/// </summary>
		protected SpectralPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.variable.bluetooth.spectro']/class[@name='SpectralPoint']/constructor[@name='SpectralPoint' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register (".ctor", "(IF)V", "")]
		public unsafe SpectralPoint (int p0, float p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When activation from Java has already set a handle, the Java constructor is skipped
			// so it does not run twice.
			if (Handle != IntPtr.Zero)
				return;


			// p0 is marshalled as a jint and p1 as a jfloat, matching the constructor signature
			// (IF)V.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// this.GetType() lets a managed subclass create its own Java peer class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(IF)V", this.GetType (), __args);
			// Takes ownership of the new local reference before the Java constructor runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(IF)V", this, __args);
		}


		static Delegate cb_getIntensity;
#pragma warning disable 0169
		/// <summary>
		/// Created on first request and kept in a static field; Java uses it when a managed
		/// subclass overrides Intensity.
		/// </summary>
		static Delegate GetGetIntensityHandler ()
		{
			if (cb_getIntensity == null)
				cb_getIntensity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetIntensity);
			return cb_getIntensity;
		}

		static float n_GetIntensity (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed object without taking ownership and reads the virtual property, so
			// any managed override supplies the float.
			global::Com.Variable.Bluetooth.Spectro.SpectralPoint __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.Spectro.SpectralPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Intensity;
		}
#pragma warning restore 0169

		static Delegate cb_getWavelength;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching, for the getWavelength connector.
		/// </summary>
		static Delegate GetGetWavelengthHandler ()
		{
			if (cb_getWavelength == null)
				cb_getWavelength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWavelength);
			return cb_getWavelength;
		}

		static int n_GetWavelength (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the virtual Wavelength, so a managed override answers Java.
			global::Com.Variable.Bluetooth.Spectro.SpectralPoint __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.Spectro.SpectralPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Wavelength;
		}
#pragma warning restore 0169

		public virtual unsafe float Intensity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.bluetooth.spectro']/class[@name='SpectralPoint']/method[@name='getIntensity' and count(parameter)=0]"
			[Register ("getIntensity", "()F", "GetGetIntensityHandler")]
			get {
				// Java getIntensity has signature ()F and returns a 32-bit float.
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getIntensity.()F", this, null);
			}
		}

		public virtual unsafe int Wavelength {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.bluetooth.spectro']/class[@name='SpectralPoint']/method[@name='getWavelength' and count(parameter)=0]"
			[Register ("getWavelength", "()I", "GetGetWavelengthHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getWavelength.()I", this, null);
			}
		}

		/// <summary>
		/// Members are resolved by the "name.signature" keys against the spectro SpectralPoint
		/// class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/variable/bluetooth/spectro/SpectralPoint", typeof (SpectralPoint));

	}

}
