/*
 * Wraps a Java search result that pairs a product with an int and, in the second constructor, with
 * a Java Double as well; the matched colour, matched index, product and Delta E are all read back
 * from the Java object. Each constructor creates and binds the Java object in three ordered JNI
 * steps, and each getter makes a virtual Java call through the shared peer metadata and wraps the
 * result. Each getter also has a static n_ callback, built once and cached by its Get…Handler
 * method, through which Java calls reach the managed property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Variable.Product
{
    [Register("com/variable/product/SearchResult", DoNotGenerateAcw = true)]
    public class SearchResult : Java.Lang.Object
    {
        /// <summary>
        /// Shared per-class peer metadata; every constructor and getter resolves its JNI method
        /// through it by the signature string.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/variable/product/SearchResult", typeof(SearchResult));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        protected SearchResult(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// p0 must be a Java-backed object, because the cast to Java.Lang.Object throws
        /// InvalidCastException for any other IProduct implementation; a null p0 is sent to Java as
        /// a null reference.
        /// </summary>
        [Register(".ctor", "(Lcom/variable/product/Product;I)V", "")]
        public unsafe SearchResult(Com.Variable.Product.IProduct p0, int p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java object is already bound to this peer, the constructor returns without
            // creating another.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference objectReference;
            var __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(object)p0).Handle);
            __args[1] = new JniArgumentValue(p1);
            objectReference = _members.InstanceMethods.StartCreateInstance("(Lcom/variable/product/Product;I)V", GetType(), __args);
            // The handle must be bound before FinishCreateInstance runs the Java constructor;
            // TransferLocalRef makes this peer take over the local reference returned by
            // StartCreateInstance.
            SetHandle(objectReference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Lcom/variable/product/Product;I)V", this, __args);
        }

        /// <summary>
        /// The distance argument is a boxed Java Double rather than a primitive double, so it can
        /// be null, which reaches Java as a null reference.
        /// </summary>
        [Register(".ctor", "(Lcom/variable/product/Product;Ljava/lang/Double;I)V", "")]
        public unsafe SearchResult(Com.Variable.Product.IProduct p0, global::Java.Lang.Double p1, int p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference objectReference;
            var __args = stackalloc JniArgumentValue[3];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(object)p0).Handle);
            __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
            __args[2] = new JniArgumentValue(p2);
            objectReference = _members.InstanceMethods.StartCreateInstance("(Lcom/variable/product/Product;Ljava/lang/Double;I)V", GetType(), __args);
            SetHandle(objectReference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Lcom/variable/product/Product;Ljava/lang/Double;I)V", this, __args);
        }

        static Delegate cb_getDeltaE;
        /// <summary>
        /// The delegate is built on first request and reused afterwards; the Register attribute on
        /// the getter names this method as its connector.
        /// </summary>
        static Delegate GetGetDeltaEHandler()
        {
            if (cb_getDeltaE == null)
                cb_getDeltaE = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetDeltaE);
            return cb_getDeltaE;
        }

        static IntPtr n_GetDeltaE(IntPtr jnienv, IntPtr native__this)
        {
            // Java owns native__this, so the lookup wraps it without taking ownership.
            var __this = global::Java.Lang.Object.GetObject<SearchResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives the Java caller a local reference to the managed property's
            // value.
            return JNIEnv.ToLocalJniHandle(__this.DeltaE);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.product']/class[@name='SearchResult']/method[@name='getDeltaE' and count(parameter)=0]"
        public virtual unsafe global::Java.Lang.Double DeltaE
        {
            [Register("getDeltaE", "()Ljava/lang/Double;", "GetGetDeltaEHandler")]
            get
            {
                const string __id = "getDeltaE.()Ljava/lang/Double;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // TransferLocalRef lets the wrapper take over and release the local reference from
                // the call; a Java null comes back as null, so callers must allow for a null
                // DeltaE.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Double>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getMatchedColorIndex;
        static Delegate GetGetMatchedColorIndexHandler()
        {
            if (cb_getMatchedColorIndex == null)
                cb_getMatchedColorIndex = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetMatchedColorIndex);
            return cb_getMatchedColorIndex;
        }

        static int n_GetMatchedColorIndex(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<SearchResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.MatchedColorIndex;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.product']/class[@name='SearchResult']/method[@name='getMatchedColorIndex' and count(parameter)=0]"
        public virtual unsafe int MatchedColorIndex
        {
            [Register("getMatchedColorIndex", "()I", "GetGetMatchedColorIndexHandler")]
            get
            {
                const string __id = "getMatchedColorIndex.()I";
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                // A primitive int comes back directly, with no reference to release.
                return __rm;
            }
        }

        static Delegate cb_getMatchedProductColor;
        static Delegate GetGetMatchedProductColorHandler()
        {
            if (cb_getMatchedProductColor == null)
                cb_getMatchedProductColor = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetMatchedProductColor);
            return cb_getMatchedProductColor;
        }

        static IntPtr n_GetMatchedProductColor(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<SearchResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.MatchedProductColor);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.product']/class[@name='SearchResult']/method[@name='getMatchedProductColor' and count(parameter)=0]"
        public virtual unsafe IProductColor MatchedProductColor
        {
            [Register("getMatchedProductColor", "()Lcom/variable/product/ProductColor;", "GetGetMatchedProductColorHandler")]
            get
            {
                const string __id = "getMatchedProductColor.()Lcom/variable/product/ProductColor;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The result is typed as the IProductColor interface, so GetObject returns an
                // existing peer or an interface wrapper around the Java object rather than a
                // concrete class.
                return global::Java.Lang.Object.GetObject<Com.Variable.Product.IProductColor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getProduct;
        static Delegate GetGetProductHandler()
        {
            if (cb_getProduct == null)
                cb_getProduct = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetProduct);
            return cb_getProduct;
        }

        static IntPtr n_GetProduct(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<SearchResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Product);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.product']/class[@name='SearchResult']/method[@name='getProduct' and count(parameter)=0]"
        public virtual unsafe IProduct Product
        {
            [Register("getProduct", "()Lcom/variable/product/Product;", "GetGetProductHandler")]
            get
            {
                const string __id = "getProduct.()Lcom/variable/product/Product;";
                // InvokeVirtualObjectMethod dispatches virtually, so a Java subclass that
                // overrides getProduct supplies the value.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<Com.Variable.Product.IProduct>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
