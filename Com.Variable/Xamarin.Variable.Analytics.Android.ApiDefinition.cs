/*
 * Exposes Java classes from an Android library to C# as managed peer types, each forwarding
 * constructors, getters and method calls through JNI using a per-class JniPeerMembers table keyed
 * by the Java class name. Configuration is read through virtual getters and produced by its nested
 * Builder, whose setters each return a Builder so calls can be chained before Create. For every
 * Configuration getter a callback delegate is registered, so Java calls on a managed subclass
 * reach the overriding C# property. RealmManager offers three static calls taking a Configuration,
 * and its two nested classes expose only constructors. String arguments become Java local
 * references that are freed in finally blocks, while returned references are handed to managed
 * wrappers with TransferLocalRef.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Variable
{
	/// <summary>
	/// Register ties this type to the Java class path; DoNotGenerateAcw = true stops an Android
	/// callable wrapper from being generated, because the Java class already exists in the library.
	/// </summary>
	[Register ("com/variable/Configuration", DoNotGenerateAcw = true)]
	public class Configuration : Java.Lang.Object
	{
		/// <summary>
		/// Shared by every member of Configuration; it resolves the Java class and looks up methods
		/// by the "name.signature" strings used below, so each string must match the Java method
		/// exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/variable/Configuration", typeof (Configuration));

		/// <summary>
		/// One cached delegate per overridable getter, created on first use by the matching
		/// Get...Handler method and reused afterwards.
		/// </summary>
		static Delegate cb_getApplicationContext;
		static Delegate cb_getPackageId;
		static Delegate cb_getPlatformKey;
		static Delegate cb_getSessionToken;
		static Delegate cb_getSubscriptionID;

		/// <summary>
		/// Raw JNI class handle taken from the peer members, for code that needs a jclass value.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime's invocation code which class this
		/// binding stands for, so calls made on instances of managed subclasses are dispatched
		/// correctly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer decides whether this peer takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected Configuration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Configuration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists, for instance when Java created
			// it and the runtime is activating its managed peer, so a second Java instance must
			// not be made.
			if (Handle != IntPtr.Zero)
				return;

			// The order matters: GetType() lets a managed subclass get its own Java type,
			// SetHandle takes ownership of the returned local reference, and only then does
			// FinishCreateInstance run the Java constructor on that object.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Named in the Register attribute of the ApplicationContext getter; the runtime calls it
		/// when binding Java's getApplicationContext to managed code, and the delegate is kept in
		/// cb_getApplicationContext.
		/// </summary>
		static Delegate GetGetApplicationContextHandler ()
		{
			if (cb_getApplicationContext == null)
				cb_getApplicationContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplicationContext);
			return cb_getApplicationContext;
		}

		/// <summary>
		/// Java-to-managed entry: finds the managed peer for native__this without taking over that
		/// reference, reads the virtual property so any override runs, and returns a new local
		/// reference to the result.
		/// </summary>
		static IntPtr n_GetApplicationContext (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Configuration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ApplicationContext);
		}

		public virtual unsafe Android.Content.Context ApplicationContext {
			[Register ("getApplicationContext", "()Landroid/content/Context;", "GetGetApplicationContextHandler")]
			get {
				// The local reference returned by Java is transferred to the Context wrapper, so
				// it must not also be deleted here.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getApplicationContext.()Landroid/content/Context;", this, null);
				return Java.Lang.Object.GetObject<Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetPackageIdHandler ()
		{
			if (cb_getPackageId == null)
				cb_getPackageId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetPackageId);
			return cb_getPackageId;
		}

		/// <summary>
		/// A Java long maps directly to a C# long, so the value passes through with no conversion
		/// or reference handling.
		/// </summary>
		static long n_GetPackageId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Configuration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PackageId;
		}

		public virtual unsafe long PackageId {
			[Register ("getPackageId", "()J", "GetGetPackageIdHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getPackageId.()J", this, null);
			}
		}

		static Delegate GetGetPlatformKeyHandler ()
		{
			if (cb_getPlatformKey == null)
				cb_getPlatformKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlatformKey);
			return cb_getPlatformKey;
		}

		static IntPtr n_GetPlatformKey (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Configuration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is turned into a new Java string, whose local reference becomes
			// the native return value.
			return JNIEnv.NewString (__this.PlatformKey);
		}

		public virtual unsafe string PlatformKey {
			[Register ("getPlatformKey", "()Ljava/lang/String;", "GetGetPlatformKeyHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPlatformKey.()Ljava/lang/String;", this, null);
				// GetString copies the Java string into a managed string and, with
				// TransferLocalRef, frees the local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetSessionTokenHandler ()
		{
			if (cb_getSessionToken == null)
				cb_getSessionToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionToken);
			return cb_getSessionToken;
		}

		static IntPtr n_GetSessionToken (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Configuration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SessionToken);
		}

		public virtual unsafe string SessionToken {
			[Register ("getSessionToken", "()Ljava/lang/String;", "GetGetSessionTokenHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSessionToken.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetSubscriptionIDHandler ()
		{
			if (cb_getSubscriptionID == null)
				cb_getSubscriptionID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSubscriptionID);
			return cb_getSubscriptionID;
		}

		static long n_GetSubscriptionID (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Configuration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SubscriptionID;
		}

		public virtual unsafe long SubscriptionID {
			[Register ("getSubscriptionID", "()J", "GetGetSubscriptionIDHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getSubscriptionID.()J", this, null);
			}
		}

		/// <summary>
		/// Binds the nested Java class Configuration$Builder; the handle constructor is internal,
		/// so outside code creates builders only from a Context.
		/// </summary>
		[Register ("com/variable/Configuration$Builder", DoNotGenerateAcw = true)]
		public sealed class Builder : Java.Lang.Object
		{
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/variable/Configuration$Builder", typeof (Builder));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The Context is required by the Java constructor signature; a null p0 is sent as a
			/// null Java reference rather than rejected here.
			/// </summary>
			[Register (".ctor", "(Landroid/content/Context;)V", "")]
			public unsafe Builder (Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// One argument slot on the stack, valid only for the duration of this constructor
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			}

			[Register ("create", "()Lcom/variable/Configuration;", "")]
			public unsafe Configuration Create ()
			{
				// Asks Java to build a Configuration from the values set so far and wraps the
				// returned object, taking over its local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("create.()Lcom/variable/Configuration;", this, null);
				return Java.Lang.Object.GetObject<Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setDeveloperToken", "(Ljava/lang/String;)Lcom/variable/Configuration$Builder;", "")]
			public unsafe Builder SetDeveloperToken (string p0)
			{
				// NewString makes a Java local reference; the finally block deletes it even when
				// the Java call throws, so repeated calls do not pile up local references.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setDeveloperToken.(Ljava/lang/String;)Lcom/variable/Configuration$Builder;", this, __args);
					// Java returns a Builder reference; looking it up through GetObject can yield
					// the existing managed peer when it is the same Java object, which is what
					// allows chained calls.
					return Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[Register ("setDeviceApiKey", "(Ljava/lang/String;)Lcom/variable/Configuration$Builder;", "")]
			public unsafe Builder SetDeviceApiKey (string p0)
			{
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setDeviceApiKey.(Ljava/lang/String;)Lcom/variable/Configuration$Builder;", this, __args);
					return Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[Register ("setPackageID", "(J)Lcom/variable/Configuration$Builder;", "")]
			public unsafe Builder SetPackageID (long p0)
			{
				// A long argument creates no Java reference, so unlike the string setters there is
				// nothing to free and no try/finally is needed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setPackageID.(J)Lcom/variable/Configuration$Builder;", this, __args);
				return Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setPlatformKey", "(Ljava/lang/String;)Lcom/variable/Configuration$Builder;", "")]
			public unsafe Builder SetPlatformKey (string p0)
			{
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setPlatformKey.(Ljava/lang/String;)Lcom/variable/Configuration$Builder;", this, __args);
					return Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[Register ("setSessionToken", "(Ljava/lang/String;)Lcom/variable/Configuration$Builder;", "")]
			public unsafe Builder SetSessionToken (string p0)
			{
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setSessionToken.(Ljava/lang/String;)Lcom/variable/Configuration$Builder;", this, __args);
					return Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Same pattern as SetPackageID: the value is passed by value and the returned Builder
			/// is wrapped with TransferLocalRef.
			/// </summary>
			[Register ("setSubscriptionID", "(J)Lcom/variable/Configuration$Builder;", "")]
			public unsafe Builder SetSubscriptionID (long p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setSubscriptionID.(J)Lcom/variable/Configuration$Builder;", this, __args);
				return Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	/// <summary>
	/// Binds the Java class com/variable/RealmManager; its useful members are static, so the
	/// instance constructors only create an empty Java object.
	/// </summary>
	[Register ("com/variable/RealmManager", DoNotGenerateAcw = true)]
	public class RealmManager : Java.Lang.Object
	{
		/// <summary>
		/// Separate from Configuration's table; static calls below look methods up on this class by
		/// their "name.signature" strings.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/variable/RealmManager", typeof (RealmManager));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected RealmManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe RealmManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Static void call with two arguments: a null Configuration is sent as a null Java
		/// reference, and the bool is marshalled as a Java boolean.
		/// </summary>
		[Register ("a", "(Lcom/variable/Configuration;Z)V", "")]
		public static unsafe void A (Configuration p0, bool p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.StaticMethods.InvokeVoidMethod ("a.(Lcom/variable/Configuration;Z)V", __args);
		}

		/// <summary>
		/// Returns a File wrapper that takes over the local reference returned by Java.
		/// </summary>
		[Register ("b", "(Lcom/variable/Configuration;)Ljava/io/File;", "")]
		public static unsafe Java.IO.File B (Configuration p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("b.(Lcom/variable/Configuration;)Ljava/io/File;", __args);
			return Java.Lang.Object.GetObject<Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The returned Java string is copied into a managed string and its local reference
		/// released.
		/// </summary>
		[Register ("c", "(Lcom/variable/Configuration;)Ljava/lang/String;", "")]
		public static unsafe string C (Configuration p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("c.(Lcom/variable/Configuration;)Ljava/lang/String;", __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Binds the nested Java class RealmManager$DeviceRealmModule, exposing only construction
		/// and peer plumbing.
		/// </summary>
		[Register ("com/variable/RealmManager$DeviceRealmModule", DoNotGenerateAcw = true)]
		public class DeviceRealmModule : Java.Lang.Object
		{
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/variable/RealmManager$DeviceRealmModule", typeof (DeviceRealmModule));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object of this nested class, following the transfer rules of
			/// the base constructor.
			/// </summary>
			protected DeviceRealmModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "()V", "")]
			public unsafe DeviceRealmModule () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		/// <summary>
		/// Binds the nested Java class RealmManager$SdkRealmModule, shaped the same way as
		/// DeviceRealmModule.
		/// </summary>
		[Register ("com/variable/RealmManager$SdkRealmModule", DoNotGenerateAcw = true)]
		public class SdkRealmModule : Java.Lang.Object
		{
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/variable/RealmManager$SdkRealmModule", typeof (SdkRealmModule));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected SdkRealmModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "()V", "")]
			public unsafe SdkRealmModule () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java object when a handle is already present, exactly as in the
				// other constructors.
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}
	}
}
