/*
 * Exposes the Java exception class com.variable.error.BluetoothDiscoveryException to managed code
 * as a subclass of VariableException that carries an integer scan error. The int constructor
 * creates the Java object through JNI and binds this managed instance to it, and ScanError reads
 * the value back with a virtual Java call. The static n_GetScanError callback runs the other way,
 * letting Java code call the managed peer's ScanError.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Variable.Error
{
    [Register("com/variable/error/BluetoothDiscoveryException", DoNotGenerateAcw = true)]
    public class BluetoothDiscoveryException : VariableException
    {
        /// <summary>
        /// Peer metadata keyed by the JNI class name; the constructor, the ScanError getter and
        /// class_ref all resolve through this one shared instance.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/variable/error/BluetoothDiscoveryException", typeof(BluetoothDiscoveryException));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        protected BluetoothDiscoveryException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register(".ctor", "(I)V", "")]
        public unsafe BluetoothDiscoveryException(int p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java object is already bound to this peer, so the
            // constructor returns without creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference objectReference;
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // The three steps must run in this order: allocate the Java object for the (I)V
            // constructor, bind its local reference to this peer with SetHandle, then run the Java
            // constructor with p0.
            objectReference = _members.InstanceMethods.StartCreateInstance("(I)V", GetType(), __args);
            SetHandle(objectReference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(I)V", this, __args);
        }

        static Delegate cb_getScanError;
        static Delegate GetGetScanErrorHandler()
        {
            if (cb_getScanError == null)
                cb_getScanError = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetScanError);
            return cb_getScanError;
        }

        static int n_GetScanError(IntPtr jnienv, IntPtr native__this)
        {
            // Java owns native__this, so the peer is looked up without taking ownership of the
            // reference.
            var __this = global::Java.Lang.Object.GetObject<BluetoothDiscoveryException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ScanError;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.error']/class[@name='BluetoothDiscoveryException']/method[@name='getScanError' and count(parameter)=0]"
        public virtual unsafe int ScanError
        {
            [Register("getScanError", "()I", "GetGetScanErrorHandler")]
            get
            {
                // The id joins the Java method name and its JNI signature, and the peer metadata
                // uses it to find and cache the method.
                const string __id = "getScanError.()I";
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }
        }
    }
}
