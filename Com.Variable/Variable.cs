/*
 * Managed wrapper for the Java class com/variable/Variable. Static Initialize hands a
 * configuration and two listeners to Java initialize. The listener interface receives a Variable
 * in OnInitialize, and its ConnectionManager property calls Java getConnectionManager. Each call
 * goes through _members with an id made of the Java name and its JNI signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Variable {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.variable']/class[@name='Variable']"
	[global::Android.Runtime.Register ("com/variable/Variable", DoNotGenerateAcw=true)]
	public partial class Variable : global::Java.Lang.Object {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.variable']/interface[@name='Variable.OnVariableColorInitializeListener']"
		[Register ("com/variable/Variable$OnVariableColorInitializeListener", "", "")]
		public partial interface IOnVariableColorInitializeListener : IJavaObject, IDisposable {

			/// <summary>
			/// The signature (Lcom/variable/Variable;)V means Java passes one Variable and expects
			/// no return value.
			/// </summary>
			[Register ("onInitialize", "(Lcom/variable/Variable;)V", "")]
			void OnInitialize (global::Com.Variable.Variable p0);
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/variable/Variable", typeof (Variable));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Variable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual unsafe global::Com.Variable.Bluetooth.ConnectionManager ConnectionManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.variable']/class[@name='Variable']/method[@name='getConnectionManager' and count(parameter)=0]"
			[Register ("getConnectionManager", "()Lcom/variable/bluetooth/ConnectionManager;", "")]
			get {
				const string __id = "getConnectionManager.()Lcom/variable/bluetooth/ConnectionManager;";
				// Virtual dispatch, so a Java subclass that overrides getConnectionManager is
				// honoured. The result is a JNI local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject takes over that local reference and returns a managed
				// ConnectionManager for it, and a null handle gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.ConnectionManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable']/class[@name='Variable']/method[@name='initialize' and count(parameter)=3]"
		[Register ("initialize", "(Lcom/variable/Configuration;Lcom/variable/Variable$OnVariableColorInitializeListener;Lcom/variable/error/OnErrorListener;)V", "")]
		public static unsafe void Initialize (global::Com.Variable.Configuration p0, global::Com.Variable.Variable.IOnVariableColorInitializeListener p1, global::Com.Variable.Error.IOnErrorListener p2)
		{
			const string __id = "initialize.(Lcom/variable/Configuration;Lcom/variable/Variable$OnVariableColorInitializeListener;Lcom/variable/error/OnErrorListener;)V";
			// Three argument slots on the stack in the order of the JNI signature. The count must
			// match the signature in __id.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null parameter reaches Java as null. A non-null listener must derive from
			// Java.Lang.Object, or this cast throws InvalidCastException.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// Static and void, so any outcome comes back only through the listeners or a thrown
			// Java exception.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}
	}
}
