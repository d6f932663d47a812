/*
 * Lets managed code call a Java object implementing com.variable.product.SpectralProductColor
 * through the ISpectralProductColor interface, covering its names, index, spectral curve and its
 * Lab, hex and colour conversions. Instead of resolving calls through shared peer metadata, this
 * wrapper holds a global reference to the wrapped object's runtime class and looks up each JNI
 * method ID on first use, caching it per instance. The constructor validates the handle before
 * binding it and captures the class, and Dispose releases that class reference. Each member also
 * has a static n_ callback through which Java calls reach a managed implementation.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Variable.Color;
using Com.Variable.Search;
using Java.Interop;
using IList = System.Collections.IList;

namespace Com.Variable.Product
{
    [Register("com/variable/product/SpectralProductColor", DoNotGenerateAcw = true)]
    internal class ISpectralProductColorInvoker: Java.Lang.Object, ISpectralProductColor
    {
        /// <summary>
        /// Peer metadata for the interface itself; it supplies java_class_ref for the instance-of
        /// check in Validate, while every method call below resolves against the per-instance
        /// class_ref instead.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers("com/variable/product/SpectralProductColor", typeof(ISpectralProductColorInvoker));

        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            // Reports the concrete runtime class captured in the constructor rather than the
            // interface class.
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's runtime class, set once in the constructor and
        /// released in Dispose; every GetMethodID call resolves against it, and holding it as a
        /// global reference keeps that class loaded, so the cached method IDs stay valid.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the peer already registered for the handle or creates one, with transfer
        /// deciding whether the caller's reference is taken over.
        /// </summary>
        public static ISpectralProductColor GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<ISpectralProductColor>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the constructor's base call, before the base class binds the handle, so a
        /// handle whose object does not implement SpectralProductColor is rejected with an
        /// InvalidCastException naming its actual class and no peer is created for it.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "com.variable.product.SpectralProductColor"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // The global reference is deleted once and the field is zeroed, so a repeated Dispose
            // skips the delete; base disposal runs last and releases the wrapped object's own
            // handle.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public ISpectralProductColorInvoker(IntPtr handle, JniHandleOwnership transfer): base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference that is valid only in the current JNI
            // frame, so it is promoted to a global reference for the life of this wrapper, and the
            // local one is deleted at once so it does not stay in the local reference table.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Each cb_ field keeps its delegate from the first request on, so every Java call into the
        /// same member reuses one wrapper.
        /// </summary>
        static Delegate cb_getSpectralCurve;
        static Delegate GetGetSpectralCurveHandler()
        {
            if (cb_getSpectralCurve == null)
                cb_getSpectralCurve = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetSpectralCurve);
            return cb_getSpectralCurve;
        }

        /// <summary>
        /// Entry point for Java callers: the receiver is wrapped without taking ownership, and the
        /// managed SpectralCurve value is returned as a new local reference.
        /// </summary>
        static IntPtr n_GetSpectralCurve(IntPtr jnienv, IntPtr native__this)
        {
            ISpectralProductColor __this = global::Java.Lang.Object.GetObject<ISpectralProductColor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.SpectralCurve);
        }

        IntPtr id_getSpectralCurve;
        public SpectralCurve SpectralCurve
        {
            get {
                // The method ID is resolved only on the first call and cached in this instance; a
                // zero field means it has not been looked up yet.
                if (id_getSpectralCurve == IntPtr.Zero)
                    id_getSpectralCurve = JNIEnv.GetMethodID(class_ref, "getSpectralCurve", "()Lcom/variable/color/SpectralCurve;");
                // CallObjectMethod dispatches virtually on the Java object; TransferLocalRef lets
                // the wrapper release the returned local reference, and a Java null gives null.
                return Java.Lang.Object.GetObject<Com.Variable.Color.SpectralCurve>(JNIEnv.CallObjectMethod(Handle, id_getSpectralCurve), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_toLab_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_;
        static Delegate GetToLab_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_Handler()
        {
            if (cb_toLab_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_ == null)
                cb_toLab_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_ToLab_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_);
            return cb_toLab_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_;
        }

        static IntPtr n_ToLab_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            ISpectralProductColor __this = global::Java.Lang.Object.GetObject<ISpectralProductColor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Both arguments belong to the Java caller, so they are wrapped with DoNotTransfer and
            // their references stay the caller's to free.
            Illuminants p0 = global::Java.Lang.Object.GetObject<Illuminants>(native_p0, JniHandleOwnership.DoNotTransfer);
            Observer p1 = global::Java.Lang.Object.GetObject<Observer>(native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.ToLab(p0, p1));
        }

        IntPtr id_toLab_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_;
        public unsafe ILabColor ToLab(Com.Variable.Color.Illuminants p0, Com.Variable.Color.Observer p1)
        {
            if (id_toLab_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_ == IntPtr.Zero)
                id_toLab_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_ = JNIEnv.GetMethodID(class_ref, "toLab", "(Lcom/variable/color/Illuminants;Lcom/variable/color/Observer;)Lcom/variable/color/LabColor;");
            // The two JValue slots live on the stack for this call only and must follow the order
            // of the Java signature: illuminant first, then observer.
            JValue* __args = stackalloc JValue[2];
            // A null illuminant or observer is passed to Java as a null reference.
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            __args[1] = new JValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
            return global::Java.Lang.Object.GetObject<ILabColor>(JNIEnv.CallObjectMethod(Handle, id_toLab_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_, __args), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_toMap;
        static Delegate GetToMapHandler()
        {
            if (cb_toMap == null)
                cb_toMap = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_ToMap);
            return cb_toMap;
        }

        static IntPtr n_ToMap(IntPtr jnienv, IntPtr native__this)
        {
            ISpectralProductColor __this = global::Java.Lang.Object.GetObject<ISpectralProductColor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed dictionary is converted to a java.util.Map handle that the Java caller
            // can use.
            return JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(__this.ToMap());
        }

        IntPtr id_toMap;
        public IDictionary<string, global::Java.Lang.Object> ToMap()
        {
            if (id_toMap == IntPtr.Zero)
                id_toMap = JNIEnv.GetMethodID(class_ref, "toMap", "()Ljava/util/Map;");
            // FromJniHandle wraps the returned java.util.Map as a managed dictionary with string
            // keys and Java object values, and takes over its local reference.
            return JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_toMap), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_getBatch;
        static Delegate GetGetBatchHandler()
        {
            if (cb_getBatch == null)
                cb_getBatch = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetBatch);
            return cb_getBatch;
        }

        static IntPtr n_GetBatch(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ISpectralProductColor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString copies the managed string into a new Java string and returns its local
            // reference to the caller.
            return JNIEnv.NewString(__this.Batch);
        }

        IntPtr id_getBatch;
        public string Batch
        {
            get {
                if (id_getBatch == IntPtr.Zero)
                    id_getBatch = JNIEnv.GetMethodID(class_ref, "getBatch", "()Ljava/lang/String;");
                // GetString converts the returned Java string to a managed string and frees the
                // local reference; a Java null gives a null string.
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getBatch), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getIndex;
        static Delegate GetGetIndexHandler()
        {
            if (cb_getIndex == null)
                cb_getIndex = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetIndex);
            return cb_getIndex;
        }

        static int n_GetIndex(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ISpectralProductColor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Index;
        }

        IntPtr id_getIndex;
        public int Index
        {
            get {
                if (id_getIndex == IntPtr.Zero)
                    id_getIndex = JNIEnv.GetMethodID(class_ref, "getIndex", "()I");
                // Primitive results such as this int come back directly from CallIntMethod, with
                // no reference to manage.
                return JNIEnv.CallIntMethod(Handle, id_getIndex);
            }
        }

        static Delegate cb_getModel;
        static Delegate GetGetModelHandler()
        {
            if (cb_getModel == null)
                cb_getModel = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetModel);
            return cb_getModel;
        }

        static IntPtr n_GetModel(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ISpectralProductColor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Model);
        }

        IntPtr id_getModel;
        public string Model
        {
            get {
                if (id_getModel == IntPtr.Zero)
                    id_getModel = JNIEnv.GetMethodID(class_ref, "getModel", "()Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getModel), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getName;
        static Delegate GetGetNameHandler()
        {
            if (cb_getName == null)
                cb_getName = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
            return cb_getName;
        }

        static IntPtr n_GetName(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ISpectralProductColor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Name);
        }

        IntPtr id_getName;
        public string Name
        {
            get {
                if (id_getName == IntPtr.Zero)
                    id_getName = JNIEnv.GetMethodID(class_ref, "getName", "()Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getName), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getPercentageMakeup;
        static Delegate GetGetPercentageMakeupHandler()
        {
            if (cb_getPercentageMakeup == null)
                cb_getPercentageMakeup = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, double>)n_GetPercentageMakeup);
            return cb_getPercentageMakeup;
        }

        static double n_GetPercentageMakeup(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ISpectralProductColor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.PercentageMakeup;
        }

        IntPtr id_getPercentageMakeup;
        public double PercentageMakeup
        {
            get {
                if (id_getPercentageMakeup == IntPtr.Zero)
                    id_getPercentageMakeup = JNIEnv.GetMethodID(class_ref, "getPercentageMakeup", "()D");
                // The method is resolved with the ()D signature, so the Java getPercentageMakeup
                // must return a primitive double.
                return JNIEnv.CallDoubleMethod(Handle, id_getPercentageMakeup);
            }
        }

        static Delegate cb_toColor;
        static Delegate GetToColorHandler()
        {
            if (cb_toColor == null)
                cb_toColor = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_ToColor);
            return cb_toColor;
        }

        static int n_ToColor(IntPtr jnienv, IntPtr native__this)
        {
            ISpectralProductColor __this = global::Java.Lang.Object.GetObject<ISpectralProductColor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ToColor();
        }

        IntPtr id_toColor;
        public int ToColor()
        {
            if (id_toColor == IntPtr.Zero)
                id_toColor = JNIEnv.GetMethodID(class_ref, "toColor", "()I");
            // The Java int result is returned as is, with no conversion applied.
            return JNIEnv.CallIntMethod(Handle, id_toColor);
        }

        static Delegate cb_toHex;
        static Delegate GetToHexHandler()
        {
            if (cb_toHex == null)
                cb_toHex = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_ToHex);
            return cb_toHex;
        }

        static IntPtr n_ToHex(IntPtr jnienv, IntPtr native__this)
        {
            ISpectralProductColor __this = global::Java.Lang.Object.GetObject<ISpectralProductColor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.ToHex());
        }

        IntPtr id_toHex;
        public string ToHex()
        {
            if (id_toHex == IntPtr.Zero)
                id_toHex = JNIEnv.GetMethodID(class_ref, "toHex", "()Ljava/lang/String;");
            return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_toHex), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_getAdjustedLabColor;
        static Delegate GetGetAdjustedLabColorHandler()
        {
            if (cb_getAdjustedLabColor == null)
                cb_getAdjustedLabColor = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAdjustedLabColor);
            return cb_getAdjustedLabColor;
        }

        static IntPtr n_GetAdjustedLabColor(IntPtr jnienv, IntPtr native__this)
        {
            // The receiver is held as IColorSearchTerm, which compiles only because
            // ISpectralProductColor is an IColorSearchTerm, so AdjustedLabColor is read through
            // that interface.
            IColorSearchTerm __this = global::Java.Lang.Object.GetObject<ISpectralProductColor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.AdjustedLabColor);
        }

        IntPtr id_getAdjustedLabColor;
        public ILabColor AdjustedLabColor
        {
            get {
                if (id_getAdjustedLabColor == IntPtr.Zero)
                    id_getAdjustedLabColor = JNIEnv.GetMethodID(class_ref, "getAdjustedLabColor", "()Lcom/variable/color/LabColor;");
                // The Lab colour comes back as the ILabColor interface, wrapped around the Java
                // object that now owns the returned local reference.
                return Java.Lang.Object.GetObject<ILabColor>(JNIEnv.CallObjectMethod(Handle, id_getAdjustedLabColor), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getBatchedLabColors_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_;
        static Delegate GetGetBatchedLabColors_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_Handler()
        {
            if (cb_getBatchedLabColors_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_ == null)
                cb_getBatchedLabColors_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_GetBatchedLabColors_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_);
            return cb_getBatchedLabColors_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_;
        }

        static IntPtr n_GetBatchedLabColors_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            ISpectralProductColor __this = global::Java.Lang.Object.GetObject<ISpectralProductColor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Illuminants p0 = global::Java.Lang.Object.GetObject<Illuminants>(native_p0, JniHandleOwnership.DoNotTransfer);
            Observer p1 = global::Java.Lang.Object.GetObject<Observer>(native_p1, JniHandleOwnership.DoNotTransfer);
            // JavaList.ToLocalJniHandle turns the managed list into a Java list reference for the
            // Java caller.
            return JavaList.ToLocalJniHandle(__this.GetBatchedLabColors(p0, p1));
        }

        IntPtr id_getBatchedLabColors_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_;
        /// <summary>
        /// Returns the non-generic IList, so elements reach the caller as plain objects and must be
        /// cast by the caller.
        /// </summary>
        public unsafe IList GetBatchedLabColors(Com.Variable.Color.Illuminants p0, Com.Variable.Color.Observer p1)
        {
            if (id_getBatchedLabColors_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_ == IntPtr.Zero)
                id_getBatchedLabColors_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_ = JNIEnv.GetMethodID(class_ref, "getBatchedLabColors", "(Lcom/variable/color/Illuminants;Lcom/variable/color/Observer;)Ljava/util/List;");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            __args[1] = new JValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
            // JavaList.FromJniHandle wraps the returned java.util.List and takes over its local
            // reference.
            return JavaList.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getBatchedLabColors_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_, __args), JniHandleOwnership.TransferLocalRef);
        }
    }
}
