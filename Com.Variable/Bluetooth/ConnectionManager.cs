/*
 * Wraps a Java Android service class so managed code can call its connect, discovery and bind
 * methods, and Java can call back into managed overrides of them. Each public virtual member packs
 * its arguments into a stack array of JNI values and invokes the Java method through _members,
 * keyed by name and JNI signature. Each n_ method is the reverse path: it resolves the managed
 * peer from the Java handle and calls the matching virtual member, via a delegate cached by the
 * getter named in the Register attribute.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Variable.Bluetooth
{
	[Register("com/variable/bluetooth/ConnectionManager", DoNotGenerateAcw = true)]
	public class ConnectionManager : Android.App.Service
	{
		/// <summary>
		/// The Java field EXTRA_API_KEY maps to this constant, whose value is an intent extra key;
		/// being const, its value is compiled into every caller.
		/// </summary>
		[Register("EXTRA_API_KEY")]
		public const string ExtraApiKey = "com.variable.intent.extras.api_key";

		/// <summary>
		/// Caches JNI class and method lookups for the Java class; every call below passes an
		/// encoded name.signature string, which must match the Java declaration exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/variable/bluetooth/ConnectionManager", typeof(ConnectionManager));

		/// <summary>
		/// Delegates for the n_ callbacks, created on the first request by the matching handler
		/// getter; as static fields they are never cleared, so the delegates stay reachable while
		/// Java may call them.
		/// </summary>
		static Delegate cb_getConnectedPeripheral;
		static Delegate cb_connect;
		static Delegate cb_discoverBluetoothDevices;
		static Delegate cb_discoverBluetoothDevicesWithTimeout;
		static Delegate cb_multiConnectStop;
		static Delegate cb_onBind;

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same member table.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base class the Java class and managed type
		/// this binding stands for, so it can tell a plain wrapper from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java object; transfer says whether this wrapper takes
		/// over and later releases the given reference.
		/// </summary>
		protected ConnectionManager(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe ConnectionManager()
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the object already has a Java instance, so creating
			// another would give it a second peer.
			if (Handle != IntPtr.Zero)
				return;

			// Allocation and construction are split: the handle is attached between them so that,
			// while the Java ()V constructor runs, calls on this object reach this managed
			// instance. TransferLocalRef hands the local reference to the wrapper.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		static Delegate GetGetConnectedPeripheralHandler()
		{
			// The delegate is made on the first request and reused afterwards; the wrapper around
			// n_GetConnectedPeripheral is what Java calls.
			if (cb_getConnectedPeripheral == null)
				cb_getConnectedPeripheral = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetConnectedPeripheral));
			return cb_getConnectedPeripheral;
		}

		static IntPtr n_GetConnectedPeripheral(IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the incoming handle belongs to the Java caller, so the peer is looked
			// up without taking ownership. The property value goes back to Java as a new local
			// reference.
			ConnectionManager self = Java.Lang.Object.GetObject<ConnectionManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(self.ConnectedPeripheral);
		}

		public virtual unsafe IColorInstrument ConnectedPeripheral
		{
			[Register("getConnectedPeripheral", "()Lcom/variable/bluetooth/ColorInstrument;", "GetGetConnectedPeripheralHandler")]
			get
			{
				// The local reference from the Java call is handed to the wrapper GetObject
				// returns, which then owns it; a null Java result yields null.
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getConnectedPeripheral.()Lcom/variable/bluetooth/ColorInstrument;", this, null);
				return Java.Lang.Object.GetObject<IColorInstrument>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetConnect_Landroid_bluetooth_BluetoothDevice_Lcom_variable_bluetooth_DeviceConnectionListener_Lcom_variable_error_OnErrorListener_Handler()
		{
			if (cb_connect == null)
				cb_connect = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_Connect));
			return cb_connect;
		}

		/// <summary>
		/// Java-to-managed path for connect: each argument handle is wrapped without taking
		/// ownership, then the virtual Connect runs, so a managed override of Connect is what Java
		/// reaches.
		/// </summary>
		static void n_Connect(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			ConnectionManager self = Java.Lang.Object.GetObject<ConnectionManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Bluetooth.BluetoothDevice device = Java.Lang.Object.GetObject<Android.Bluetooth.BluetoothDevice>(native_p0, JniHandleOwnership.DoNotTransfer);
			IDeviceConnectionListener connectionListener = Java.Lang.Object.GetObject<IDeviceConnectionListener>(native_p1, JniHandleOwnership.DoNotTransfer);
			Com.Variable.Error.IOnErrorListener errorListener = Java.Lang.Object.GetObject<Com.Variable.Error.IOnErrorListener>(native_p2, JniHandleOwnership.DoNotTransfer);
			self.Connect(device, connectionListener, errorListener);
		}

		[Register("connect", "(Landroid/bluetooth/BluetoothDevice;Lcom/variable/bluetooth/DeviceConnectionListener;Lcom/variable/error/OnErrorListener;)V", "GetConnect_Landroid_bluetooth_BluetoothDevice_Lcom_variable_bluetooth_DeviceConnectionListener_Lcom_variable_error_OnErrorListener_Handler")]
		public virtual unsafe void Connect(Android.Bluetooth.BluetoothDevice p0, IDeviceConnectionListener p1, Com.Variable.Error.IOnErrorListener p2)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[3];
			// Null arguments become a JNI null (IntPtr.Zero); the listener interfaces are cast to
			// Java.Lang.Object for their handle, so a listener that is not one throws
			// InvalidCastException.
			args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
			args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("connect.(Landroid/bluetooth/BluetoothDevice;Lcom/variable/bluetooth/DeviceConnectionListener;Lcom/variable/error/OnErrorListener;)V", this, args);
		}

		static Delegate GetDiscoverBluetoothDevices_Lcom_variable_bluetooth_OnDiscoveryListener_Lcom_variable_error_OnErrorListener_Handler()
		{
			if (cb_discoverBluetoothDevices == null)
				cb_discoverBluetoothDevices = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_DiscoverBluetoothDevices));
			return cb_discoverBluetoothDevices;
		}

		static IntPtr n_DiscoverBluetoothDevices(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ConnectionManager self = Java.Lang.Object.GetObject<ConnectionManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IOnDiscoveryListener discoveryListener = Java.Lang.Object.GetObject<IOnDiscoveryListener>(native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Variable.Error.IOnErrorListener errorListener = Java.Lang.Object.GetObject<Com.Variable.Error.IOnErrorListener>(native_p1, JniHandleOwnership.DoNotTransfer);
			// The ScanCallback from DiscoverBluetoothDevices goes back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle(self.DiscoverBluetoothDevices(discoveryListener, errorListener));
		}

		[Register("discoverBluetoothDevices", "(Lcom/variable/bluetooth/OnDiscoveryListener;Lcom/variable/error/OnErrorListener;)Landroid/bluetooth/le/ScanCallback;", "GetDiscoverBluetoothDevices_Lcom_variable_bluetooth_OnDiscoveryListener_Lcom_variable_error_OnErrorListener_Handler")]
		public virtual unsafe Android.Bluetooth.LE.ScanCallback DiscoverBluetoothDevices(IOnDiscoveryListener p0, Com.Variable.Error.IOnErrorListener p1)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
			args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("discoverBluetoothDevices.(Lcom/variable/bluetooth/OnDiscoveryListener;Lcom/variable/error/OnErrorListener;)Landroid/bluetooth/le/ScanCallback;", this, args);
			return Java.Lang.Object.GetObject<Android.Bluetooth.LE.ScanCallback>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The trailing J in this getter name matches the long parameter in the JNI signature and
		/// keeps it apart from the two-argument overload's handler.
		/// </summary>
		static Delegate GetDiscoverBluetoothDevices_Lcom_variable_bluetooth_OnDiscoveryListener_Lcom_variable_error_OnErrorListener_JHandler()
		{
			if (cb_discoverBluetoothDevicesWithTimeout == null)
				cb_discoverBluetoothDevicesWithTimeout = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, long, IntPtr>(n_DiscoverBluetoothDevicesWithTimeout));
			return cb_discoverBluetoothDevicesWithTimeout;
		}

		static IntPtr n_DiscoverBluetoothDevicesWithTimeout(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			ConnectionManager self = Java.Lang.Object.GetObject<ConnectionManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IOnDiscoveryListener discoveryListener = Java.Lang.Object.GetObject<IOnDiscoveryListener>(native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Variable.Error.IOnErrorListener errorListener = Java.Lang.Object.GetObject<Com.Variable.Error.IOnErrorListener>(native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(self.DiscoverBluetoothDevices(discoveryListener, errorListener, p2));
		}

		[Register("discoverBluetoothDevices", "(Lcom/variable/bluetooth/OnDiscoveryListener;Lcom/variable/error/OnErrorListener;J)Landroid/bluetooth/le/ScanCallback;", "GetDiscoverBluetoothDevices_Lcom_variable_bluetooth_OnDiscoveryListener_Lcom_variable_error_OnErrorListener_JHandler")]
		public virtual unsafe Android.Bluetooth.LE.ScanCallback DiscoverBluetoothDevices(IOnDiscoveryListener p0, Com.Variable.Error.IOnErrorListener p1, long p2)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[3];
			args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
			args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
			// p2 is passed by value as a Java long; both overloads call the same Java method name
			// and differ only in the signature string.
			args[2] = new JniArgumentValue(p2);
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("discoverBluetoothDevices.(Lcom/variable/bluetooth/OnDiscoveryListener;Lcom/variable/error/OnErrorListener;J)Landroid/bluetooth/le/ScanCallback;", this, args);
			return Java.Lang.Object.GetObject<Android.Bluetooth.LE.ScanCallback>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetMultiConnectStopHandler()
		{
			if (cb_multiConnectStop == null)
				cb_multiConnectStop = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_MultiConnectStop));
			return cb_multiConnectStop;
		}

		/// <summary>
		/// Resolves the managed peer and runs the virtual MultiConnectStop, so a managed override
		/// is honoured when Java calls it.
		/// </summary>
		static void n_MultiConnectStop(IntPtr jnienv, IntPtr native__this)
		{
			ConnectionManager self = Java.Lang.Object.GetObject<ConnectionManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.MultiConnectStop();
		}

		[Register("multiConnectStop", "()V", "GetMultiConnectStopHandler")]
		public virtual unsafe void MultiConnectStop()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("multiConnectStop.()V", this, null);
		}

		static Delegate GetOnBind_Landroid_content_Intent_Handler()
		{
			if (cb_onBind == null)
				cb_onBind = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_OnBind));
			return cb_onBind;
		}

		static IntPtr n_OnBind(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ConnectionManager self = Java.Lang.Object.GetObject<ConnectionManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Content.Intent intent = Java.Lang.Object.GetObject<Android.Content.Intent>(native_p0, JniHandleOwnership.DoNotTransfer);
			// The binder from the virtual OnBind goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle(self.OnBind(intent));
		}

		/// <summary>
		/// Overrides Service.OnBind by calling this class's Java onBind, so a client binding to the
		/// service gets the binder the Java side returns.
		/// </summary>
		[Register("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnBind_Landroid_content_Intent_Handler")]
		public override unsafe Android.OS.IBinder OnBind(Android.Content.Intent p0)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("onBind.(Landroid/content/Intent;)Landroid/os/IBinder;", this, args);
			return Java.Lang.Object.GetObject<Android.OS.IBinder>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
