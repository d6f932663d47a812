/*
 * Exposes a Java color object to managed code by forwarding every member through JNI to the Java
 * instance this peer holds. Managed calls go from each public member through the static _members
 * table, which looks up the Java method by its name-and-signature string, invokes it on this
 * object's handle, then wraps or converts the result. Calls in the other direction arrive at the
 * static n_ callbacks when Java calls a member that a managed subclass overrides; the Register
 * attributes name the Get...Handler methods that supply them. All instances share _members and the
 * cached callback delegates.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Com
{
    namespace Variable
    {
        namespace Color
        {
            /// <summary>
            /// CIE Lab color.
            /// </summary>
            /// <remarks>
            /// Lab is a default LabColor interface implementation.
            /// </remarks>
            [global::Android.Runtime.Register("com/variable/color/Lab", DoNotGenerateAcw = true)]
            public class Lab : global::Java.Lang.Object, global::Android.OS.IParcelable, global::Com.Variable.Color.ILabColor, global::Com.Variable.Color.IColorable
            {
                /// <summary>
                /// Shared by every instance. It resolves the Java class by its slash-separated name
                /// and caches the method and field IDs that are looked up by the name-and-signature
                /// strings used below. The new modifier hides the base member of the same name, so
                /// lookups made here bind to this Java class rather than to its parent.
                /// </summary>
                internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/variable/color/Lab", typeof(Lab));
                /// <summary>
                /// Raw JNI reference to the Java class, read from the shared peer table; it belongs
                /// to _members, so callers use it without releasing it.
                /// </summary>
                internal static new IntPtr class_ref
                {
                    get
                    {
                        return _members.JniPeerType.PeerReference.Handle;
                    }
                }
                /// <summary>
                /// Points the base class's JNI helpers at this type's table instead of the
                /// parent's, so inherited helpers resolve members on the Java class registered
                /// above.
                /// </summary>
                public override global::Java.Interop.JniPeerMembers JniPeerMembers
                {
                    get
                    {
                        return _members;
                    }
                }
                /// <summary>
                /// ThresholdClass and ThresholdType let Java.Lang.Object tell this binding type
                /// apart from a managed subclass of it, whose runtime type and Java class differ
                /// from these values.
                /// </summary>
                protected override IntPtr ThresholdClass
                {
                    get
                    {
                        return _members.JniPeerType.PeerReference.Handle;
                    }
                }
                protected override global::System.Type ThresholdType
                {
                    get
                    {
                        return _members.ManagedPeerType;
                    }
                }
                /// <summary>
                /// Wraps a Java object that already exists, as when the runtime turns a returned
                /// handle into a Lab. The transfer value says whether this wrapper takes over the
                /// reference (TransferLocalRef, TransferGlobalRef) or only borrows it
                /// (DoNotTransfer).
                /// </summary>
                protected Lab(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                {
                }
                // Metadata.xml XPath constructor reference: path="/api/package[@name='com.variable.color']/class[@name='Lab']/constructor[@name='Lab' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
                [global::Android.Runtime.Register(".ctor", "(Landroid/os/Parcel;)V", "")]
                protected unsafe Lab(global::Android.OS.Parcel p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    // A non-zero handle here means the Java side already made the object and is
                    // binding this managed peer to it, so a second Java object must not be made;
                    // the same check opens every constructor below.
                    if (Handle != IntPtr.Zero)
                        return;

                    // Argument slots live on the stack only for this call; a null parcel is sent
                    // to Java as a null reference rather than failing here.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                    // GetType() is passed instead of typeof(Lab) so that a managed subclass is
                    // created as its own Java type. SetHandle must run before
                    // FinishCreateInstance, because the finishing step works on this object's
                    // handle, and TransferLocalRef lets the peer replace the local reference with
                    // one it owns.
                    var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/os/Parcel;)V", GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("(Landroid/os/Parcel;)V", this, __args);
                }
                // Metadata.xml XPath constructor reference: path="/api/package[@name='com.variable.color']/class[@name='Lab']/constructor[@name='Lab' and count(parameter)=4 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='com.variable.color.Illuminants']]"
                [global::Android.Runtime.Register(".ctor", "(DDDLcom/variable/color/Illuminants;)V", "")]
                public unsafe Lab(double p0, double p1, double p2, global::Com.Variable.Color.Illuminants p3) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    if (Handle != IntPtr.Zero)
                        return;

                    // Four slots match the four parameters in the signature string: the doubles go
                    // by value and the Illuminants object by its handle. For example, new Lab(50,
                    // 20, -30, x) fills slots 0 to 2 with 50, 20 and -30, and slot 3 with x's
                    // handle, or with a null reference when x is null.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                    __args[0] = new JniArgumentValue(p0);
                    __args[1] = new JniArgumentValue(p1);
                    __args[2] = new JniArgumentValue(p2);
                    __args[3] = new JniArgumentValue((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p3).Handle);
                    // The signature string must match the Java constructor exactly, including the
                    // trailing V, or no constructor is found when this line runs.
                    var __r = _members.InstanceMethods.StartCreateInstance("(DDDLcom/variable/color/Illuminants;)V", GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("(DDDLcom/variable/color/Illuminants;)V", this, __args);
                }
                // Metadata.xml XPath constructor reference: path="/api/package[@name='com.variable.color']/class[@name='Lab']/constructor[@name='Lab' and count(parameter)=5 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='com.variable.color.Illuminants'] and parameter[5][@type='com.variable.color.Observer']]"
                [global::Android.Runtime.Register(".ctor", "(DDDLcom/variable/color/Illuminants;Lcom/variable/color/Observer;)V", "")]
                public unsafe Lab(double p0, double p1, double p2, global::Com.Variable.Color.Illuminants p3, global::Com.Variable.Color.Observer p4) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    if (Handle != IntPtr.Zero)
                        return;

                    // Same steps as the four-argument constructor, with a fifth slot for the
                    // Observer handle; both object arguments may be null and then reach Java as
                    // null references.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                    __args[0] = new JniArgumentValue(p0);
                    __args[1] = new JniArgumentValue(p1);
                    __args[2] = new JniArgumentValue(p2);
                    __args[3] = new JniArgumentValue((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p3).Handle);
                    __args[4] = new JniArgumentValue((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p4).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance("(DDDLcom/variable/color/Illuminants;Lcom/variable/color/Observer;)V", GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("(DDDLcom/variable/color/Illuminants;Lcom/variable/color/Observer;)V", this, __args);
                }
                // Metadata.xml XPath constructor reference: path="/api/package[@name='com.variable.color']/class[@name='Lab']/constructor[@name='Lab' and count(parameter)=3 and parameter[1][@type='double[]'] and parameter[2][@type='com.variable.color.Illuminants'] and parameter[3][@type='com.variable.color.Observer']]"
                [global::Android.Runtime.Register(".ctor", "([DLcom/variable/color/Illuminants;Lcom/variable/color/Observer;)V", "")]
                public unsafe Lab(double[] p0, global::Com.Variable.Color.Illuminants p1, global::Com.Variable.Color.Observer p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    if (Handle != IntPtr.Zero)
                        return;

                    // The managed array is copied into a new Java double[] whose local reference
                    // this constructor owns; for a three-element array {50, 20, -30}, Java
                    // receives its own array of length 3.
                    IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray(p0);
                    // try/finally makes sure the Java array's reference is handled even when
                    // creation throws.
                    try
                    {
                        JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                        __args[0] = new JniArgumentValue(native_p0);
                        __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                        __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
                        var __r = _members.InstanceMethods.StartCreateInstance("([DLcom/variable/color/Illuminants;Lcom/variable/color/Observer;)V", GetType(), __args);
                        SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                        _members.InstanceMethods.FinishCreateInstance("([DLcom/variable/color/Illuminants;Lcom/variable/color/Observer;)V", this, __args);
                    }
                    finally
                    {
                        // With a null p0 there is no Java array to copy back or free. Otherwise,
                        // values Java wrote into its array are copied into the caller's array
                        // before the local reference is deleted, so such writes show up in p0.
                        if (p0 != null)
                        {
                            global::Android.Runtime.JNIEnv.CopyArray(native_p0, p0);
                            global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                        }
                    }
                }

                /// <summary>
                /// Cached delegate for the Java-to-managed call of getIlluminant; it is built on
                /// first request and reused after that.
                /// </summary>
                static Delegate cb_getIlluminant;
#pragma warning disable 0169
                /// <summary>
                /// Reached through the name given in the Register attribute on the Illuminant
                /// getter. JNINativeWrapper.CreateDelegate wraps n_GetIlluminant, adding the
                /// runtime's exception handling around the call made from Java.
                /// </summary>
                static Delegate GetGetIlluminantHandler()
                {
                    if (cb_getIlluminant == null)
                        cb_getIlluminant = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetIlluminant);
                    return cb_getIlluminant;
                }

                /// <summary>
                /// Java calls this with its JNI environment and its own this. GetObject finds the
                /// managed peer without taking over the borrowed reference, and the result goes
                /// back as a new local reference that the Java caller owns.
                /// </summary>
                static IntPtr n_GetIlluminant(IntPtr jnienv, IntPtr native__this)
                {
                    return global::Android.Runtime.JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Lab>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Illuminant);
                }
#pragma warning restore 0169

                // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='Lab']/method[@name='getIlluminant' and count(parameter)=0]"
                public virtual unsafe global::Com.Variable.Color.Illuminants Illuminant
                {
                    // The third argument names the handler method above; the runtime uses it when
                    // a managed subclass overrides this getter.
                    [global::Android.Runtime.Register("getIlluminant", "()Lcom/variable/color/Illuminants;", "GetGetIlluminantHandler")]
                    get
                    {
                        // Key into _members, made of the Java method name, a dot, then the JNI
                        // signature; a mismatch shows up only when the call is made.
                        const string __id = "getIlluminant.()Lcom/variable/color/Illuminants;";

                        // A null argument pointer is how a no-argument call is made.
                        // TransferLocalRef makes the returned wrapper own and release the local
                        // reference, and a null Java result comes back as null. The value is read
                        // from Java on every access, with nothing cached in this peer.
                        return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Illuminants>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                    }
                }

                /// <summary>
                /// Same lazy cache as cb_getIlluminant, here for getObserverAngle.
                /// </summary>
                static Delegate cb_getObserverAngle;
#pragma warning disable 0169
                static Delegate GetGetObserverAngleHandler()
                {
                    if (cb_getObserverAngle == null)
                        cb_getObserverAngle = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetObserverAngle);
                    return cb_getObserverAngle;
                }

                /// <summary>
                /// Mirrors n_GetIlluminant: it looks up the peer, reads ObserverAngle and hands
                /// Java a fresh local reference.
                /// </summary>
                static IntPtr n_GetObserverAngle(IntPtr jnienv, IntPtr native__this)
                {
                    return global::Android.Runtime.JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Lab>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ObserverAngle);
                }
#pragma warning restore 0169

                // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='Lab']/method[@name='getObserverAngle' and count(parameter)=0]"
                public virtual unsafe global::Com.Variable.Color.Observer ObserverAngle
                {
                    [global::Android.Runtime.Register("getObserverAngle", "()Lcom/variable/color/Observer;", "GetGetObserverAngleHandler")]
                    get
                    {
                        const string __id = "getObserverAngle.()Lcom/variable/color/Observer;";

                        // Observer is wrapped the same way as Illuminant and is likewise fetched
                        // from Java on each access.
                        return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Observer>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                    }
                }

                static Delegate cb_average_Lcom_variable_color_LabColor_;
#pragma warning disable 0169
                /// <summary>
                /// Handler for the average overload that takes one LabColor; its delegate type has
                /// one more IntPtr than the getters, for that argument.
                /// </summary>
                static Delegate GetAverage_Lcom_variable_color_LabColor_Handler()
                {
                    if (cb_average_Lcom_variable_color_LabColor_ == null)
                        cb_average_Lcom_variable_color_LabColor_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_Average_Lcom_variable_color_LabColor_);
                    return cb_average_Lcom_variable_color_LabColor_;
                }

                static IntPtr n_Average_Lcom_variable_color_LabColor_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
                {
                    global::Com.Variable.Color.Lab __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Lab>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                    // The argument is looked up as ILabColor, so any Java object implementing
                    // LabColor can arrive here, not only a Lab; both references stay owned by the
                    // Java caller.
                    global::Com.Variable.Color.ILabColor p0 = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ILabColor>(native_p0, JniHandleOwnership.DoNotTransfer);
                    // The Lab returned by the override is handed back as a new local reference.
                    return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.Average(p0));
                }
#pragma warning restore 0169

                // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='Lab']/method[@name='average' and count(parameter)=1 and parameter[1][@type='com.variable.color.LabColor']]"
                [global::Android.Runtime.Register("average", "(Lcom/variable/color/LabColor;)Lcom/variable/color/Lab;", "GetAverage_Lcom_variable_color_LabColor_Handler")]
                public virtual unsafe global::Com.Variable.Color.Lab Average(global::Com.Variable.Color.ILabColor p0)
                {
                    const string __id = "average.(Lcom/variable/color/LabColor;)Lcom/variable/color/Lab;";

                    // One slot for the other color; null goes to Java as a null reference, and
                    // what happens next is up to the Java method.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);

                    // The result is wrapped as Lab, matching the return type in the signature, and
                    // the wrapper takes over the local reference.
                    return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Lab>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
                }

                static Delegate cb_average_Ljava_util_List_;
#pragma warning disable 0169
                static Delegate GetAverage_Ljava_util_List_Handler()
                {
                    if (cb_average_Ljava_util_List_ == null)
                        cb_average_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_Average_Ljava_util_List_);
                    return cb_average_Ljava_util_List_;
                }

                static IntPtr n_Average_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
                {
                    global::Com.Variable.Color.Lab __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Lab>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                    // FromJniHandle gives a managed list view over the Java list without taking
                    // over the caller's reference, so the override reads the list's elements as
                    // Lab peers.
                    global::System.Collections.Generic.IList<global::Com.Variable.Color.Lab> p0 = global::Android.Runtime.JavaList<global::Com.Variable.Color.Lab>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
                    return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.Average(p0));
                }
#pragma warning restore 0169

                // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='Lab']/method[@name='average' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;? extends com.variable.color.Lab&gt;']]"
                [global::Android.Runtime.Register("average", "(Ljava/util/List;)Lcom/variable/color/Lab;", "GetAverage_Ljava_util_List_Handler")]
                public virtual unsafe global::Com.Variable.Color.Lab Average(global::System.Collections.Generic.IList<global::Com.Variable.Color.Lab> p0)
                {
                    const string __id = "average.(Ljava/util/List;)Lcom/variable/color/Lab;";

                    // Turns the managed list into a Java list and returns a local reference that
                    // this method owns; the finally block deletes it after the call, whether or
                    // not Java threw.
                    IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Variable.Color.Lab>.ToLocalJniHandle(p0);
                    try
                    {
                        JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                        __args[0] = new JniArgumentValue(native_p0);
                        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                        // The result is wrapped before the finally block runs, so the returned Lab
                        // does not depend on the list reference that is deleted next.
                        return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Lab>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                    finally
                    {
                        global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                    }
                }

                /// <summary>
                /// Cached delegate for compare; its delegate type ends in double because a
                /// primitive crosses JNI as a plain value, with no handle.
                /// </summary>
                static Delegate cb_compare_Lcom_variable_color_ColorDelta_Types_Lcom_variable_color_LabColor_;
#pragma warning disable 0169
                static Delegate GetCompare_Lcom_variable_color_ColorDelta_Types_Lcom_variable_color_LabColor_Handler()
                {
                    if (cb_compare_Lcom_variable_color_ColorDelta_Types_Lcom_variable_color_LabColor_ == null)
                        cb_compare_Lcom_variable_color_ColorDelta_Types_Lcom_variable_color_LabColor_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, double>)n_Compare_Lcom_variable_color_ColorDelta_Types_Lcom_variable_color_LabColor_);
                    return cb_compare_Lcom_variable_color_ColorDelta_Types_Lcom_variable_color_LabColor_;
                }

                static double n_Compare_Lcom_variable_color_ColorDelta_Types_Lcom_variable_color_LabColor_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
                {
                    global::Com.Variable.Color.Lab __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Lab>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                    // The delta kind is a Java object and is looked up as a wrapper like the
                    // color; neither reference is taken over.
                    global::Com.Variable.Color.ColorDelta.Types p0 = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ColorDelta.Types>(native_p0, JniHandleOwnership.DoNotTransfer);
                    global::Com.Variable.Color.ILabColor p1 = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ILabColor>(native_p1, JniHandleOwnership.DoNotTransfer);
                    // The double goes back as it is, with no local reference to make.
                    double __ret = __this.Compare(p0, p1);
                    return __ret;
                }
#pragma warning restore 0169

                // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='Lab']/method[@name='compare' and count(parameter)=2 and parameter[1][@type='com.variable.color.ColorDelta.Types'] and parameter[2][@type='com.variable.color.LabColor']]"
                [global::Android.Runtime.Register("compare", "(Lcom/variable/color/ColorDelta$Types;Lcom/variable/color/LabColor;)D", "GetCompare_Lcom_variable_color_ColorDelta_Types_Lcom_variable_color_LabColor_Handler")]
                public virtual unsafe double Compare(global::Com.Variable.Color.ColorDelta.Types p0, global::Com.Variable.Color.ILabColor p1)
                {
                    const string __id = "compare.(Lcom/variable/color/ColorDelta$Types;Lcom/variable/color/LabColor;)D";

                    // Both arguments are object handles: Compare(kind, other) puts kind's handle
                    // in slot 0 and other's in slot 1, and either may be a null reference.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                    __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                    // The Java double is returned directly; no wrapping or release is needed.
                    var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod(__id, this, __args);
                    return __rm;
                }

                /// <summary>
                /// describeContents is part of the Parcelable contract that this class implements;
                /// its int passes through unchanged in both directions.
                /// </summary>
                static Delegate cb_describeContents;
#pragma warning disable 0169
                static Delegate GetDescribeContentsHandler()
                {
                    if (cb_describeContents == null)
                        cb_describeContents = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_DescribeContents);
                    return cb_describeContents;
                }

                static int n_DescribeContents(IntPtr jnienv, IntPtr native__this)
                {
                    return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Lab>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DescribeContents();
                }
#pragma warning restore 0169

                // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='Lab']/method[@name='describeContents' and count(parameter)=0]"
                [global::Android.Runtime.Register("describeContents", "()I", "GetDescribeContentsHandler")]
                public virtual unsafe int DescribeContents()
                {
                    const string __id = "describeContents.()I";

                    // describeContents takes no parameters, so no argument slots are built.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                    return __rm;
                }

                /// <summary>
                /// GetA, GetB and GetL share one shape, a no-argument call returning a Java double,
                /// and each keeps its own cached delegate.
                /// </summary>
                static Delegate cb_getA;
#pragma warning disable 0169
                static Delegate GetGetAHandler()
                {
                    if (cb_getA == null)
                        cb_getA = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, double>)n_GetA);
                    return cb_getA;
                }

                /// <summary>
                /// A Java call to getA reaches a managed override through this method, which
                /// returns the double without any handle work.
                /// </summary>
                static double n_GetA(IntPtr jnienv, IntPtr native__this)
                {
                    return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Lab>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetA();
                }
#pragma warning restore 0169

                // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='Lab']/method[@name='getA' and count(parameter)=0]"
                [global::Android.Runtime.Register("getA", "()D", "GetGetAHandler")]
                public virtual unsafe double GetA()
                {
                    const string __id = "getA.()D";

                    // Each call asks the Java object again; the value is never stored in the peer.
                    var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod(__id, this, null);
                    return __rm;
                }

                static Delegate cb_getB;
#pragma warning disable 0169
                static Delegate GetGetBHandler()
                {
                    if (cb_getB == null)
                        cb_getB = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, double>)n_GetB);
                    return cb_getB;
                }

                /// <summary>
                /// Same pattern as n_GetA, for getB.
                /// </summary>
                static double n_GetB(IntPtr jnienv, IntPtr native__this)
                {
                    return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Lab>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetB();
                }
#pragma warning restore 0169

                // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='Lab']/method[@name='getB' and count(parameter)=0]"
                [global::Android.Runtime.Register("getB", "()D", "GetGetBHandler")]
                public virtual unsafe double GetB()
                {
                    const string __id = "getB.()D";

                    // Like GetA, this reads the value from Java on every call.
                    var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod(__id, this, null);
                    return __rm;
                }

                static Delegate cb_getL;
#pragma warning disable 0169
                static Delegate GetGetLHandler()
                {
                    if (cb_getL == null)
                        cb_getL = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, double>)n_GetL);
                    return cb_getL;
                }

                /// <summary>
                /// Same pattern as n_GetA, for getL.
                /// </summary>
                static double n_GetL(IntPtr jnienv, IntPtr native__this)
                {
                    return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Lab>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetL();
                }
#pragma warning restore 0169

                // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='Lab']/method[@name='getL' and count(parameter)=0]"
                [global::Android.Runtime.Register("getL", "()D", "GetGetLHandler")]
                public virtual unsafe double GetL()
                {
                    const string __id = "getL.()D";

                    // Like GetA, this reads the value from Java on every call.
                    var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod(__id, this, null);
                    return __rm;
                }

                static Delegate cb_toArray;
#pragma warning disable 0169
                static Delegate GetToArrayHandler()
                {
                    if (cb_toArray == null)
                        cb_toArray = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_ToArray);
                    return cb_toArray;
                }

                /// <summary>
                /// NewArray copies the managed double[] returned by the override into a new Java
                /// array, and the Java caller receives a local reference to it.
                /// </summary>
                static IntPtr n_ToArray(IntPtr jnienv, IntPtr native__this)
                {
                    return global::Android.Runtime.JNIEnv.NewArray(global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Lab>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ToArray());
                }
#pragma warning restore 0169

                // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='Lab']/method[@name='toArray' and count(parameter)=0]"
                [global::Android.Runtime.Register("toArray", "()[D", "GetToArrayHandler")]
                public virtual unsafe double[] ToArray()
                {
                    const string __id = "toArray.()[D";

                    // GetArray copies the Java double[] into a new managed array of element type
                    // double and, because of TransferLocalRef, releases the local reference. The
                    // cast is needed because GetArray returns Array.
                    return (double[])global::Android.Runtime.JNIEnv.GetArray(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof(double));
                }

                static Delegate cb_toColor;
#pragma warning disable 0169
                static Delegate GetToColorHandler()
                {
                    if (cb_toColor == null)
                        cb_toColor = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_ToColor);
                    return cb_toColor;
                }

                /// <summary>
                /// toColor returns a Java int, which passes through unchanged.
                /// </summary>
                static int n_ToColor(IntPtr jnienv, IntPtr native__this)
                {
                    return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Lab>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ToColor();
                }
#pragma warning restore 0169

                // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='Lab']/method[@name='toColor' and count(parameter)=0]"
                [global::Android.Runtime.Register("toColor", "()I", "GetToColorHandler")]
                public virtual unsafe int ToColor()
                {
                    const string __id = "toColor.()I";

                    // The int comes straight from the Java method; no conversion is made here.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                    return __rm;
                }

                static Delegate cb_toHex;
#pragma warning disable 0169
                static Delegate GetToHexHandler()
                {
                    if (cb_toHex == null)
                        cb_toHex = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_ToHex);
                    return cb_toHex;
                }

                static IntPtr n_ToHex(IntPtr jnienv, IntPtr native__this)
                {
                    // NewString makes a new Java string from the managed result, returned as a
                    // local reference for the Java caller.
                    return global::Android.Runtime.JNIEnv.NewString(global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Lab>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ToHex());
                }
#pragma warning restore 0169

                // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='Lab']/method[@name='toHex' and count(parameter)=0]"
                [global::Android.Runtime.Register("toHex", "()Ljava/lang/String;", "GetToHexHandler")]
                public virtual unsafe string ToHex()
                {
                    const string __id = "toHex.()Ljava/lang/String;";

                    // GetString reads the Java string into a managed string and releases the local
                    // reference; a null Java string gives null.
                    return global::Android.Runtime.JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }

                static Delegate cb_toLCH;
#pragma warning disable 0169
                static Delegate GetToLCHHandler()
                {
                    if (cb_toLCH == null)
                        cb_toLCH = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_ToLCH);
                    return cb_toLCH;
                }

                static IntPtr n_ToLCH(IntPtr jnienv, IntPtr native__this)
                {
                    // The LCH peer returned by the override goes back to Java as a new local
                    // reference.
                    return global::Android.Runtime.JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Lab>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ToLCH());
                }
#pragma warning restore 0169

                // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='Lab']/method[@name='toLCH' and count(parameter)=0]"
                [global::Android.Runtime.Register("toLCH", "()Lcom/variable/color/LCH;", "GetToLCHHandler")]
                public virtual unsafe global::Com.Variable.Color.LCH ToLCH()
                {
                    const string __id = "toLCH.()Lcom/variable/color/LCH;";

                    // The LCH result is wrapped as a peer of whatever object toLCH returned on the
                    // Java side.
                    return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.LCH>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }

                static Delegate cb_toLab_Lcom_variable_color_Illuminants_;
#pragma warning disable 0169
                static Delegate GetToLab_Lcom_variable_color_Illuminants_Handler()
                {
                    if (cb_toLab_Lcom_variable_color_Illuminants_ == null)
                        cb_toLab_Lcom_variable_color_Illuminants_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_ToLab_Lcom_variable_color_Illuminants_);
                    return cb_toLab_Lcom_variable_color_Illuminants_;
                }

                static IntPtr n_ToLab_Lcom_variable_color_Illuminants_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
                {
                    global::Com.Variable.Color.Lab __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Lab>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                    // The illuminant argument is borrowed from the Java caller, like the this
                    // reference.
                    global::Com.Variable.Color.Illuminants p0 = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Illuminants>(native_p0, JniHandleOwnership.DoNotTransfer);
                    return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.ToLab(p0));
                }
#pragma warning restore 0169

                // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='Lab']/method[@name='toLab' and count(parameter)=1 and parameter[1][@type='com.variable.color.Illuminants']]"
                [global::Android.Runtime.Register("toLab", "(Lcom/variable/color/Illuminants;)Lcom/variable/color/LabColor;", "GetToLab_Lcom_variable_color_Illuminants_Handler")]
                public virtual unsafe global::Com.Variable.Color.ILabColor ToLab(global::Com.Variable.Color.Illuminants p0)
                {
                    const string __id = "toLab.(Lcom/variable/color/Illuminants;)Lcom/variable/color/LabColor;";

                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null illuminant is sent as a null reference; what Java does with it is
                    // decided there.
                    __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);

                    // The return type is the LabColor interface, so callers get an ILabColor and
                    // should not assume it is a Lab.
                    return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ILabColor>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
                }

                static Delegate cb_toMap;
#pragma warning disable 0169
                static Delegate GetToMapHandler()
                {
                    if (cb_toMap == null)
                        cb_toMap = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_ToMap);
                    return cb_toMap;
                }

                static IntPtr n_ToMap(IntPtr jnienv, IntPtr native__this)
                {
                    // JavaDictionary.ToLocalJniHandle turns the managed dictionary into a Java map
                    // and returns a local reference for the caller.
                    return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Lab>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ToMap());
                }
#pragma warning restore 0169

                // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='Lab']/method[@name='toMap' and count(parameter)=0]"
                [global::Android.Runtime.Register("toMap", "()Ljava/util/Map;", "GetToMapHandler")]
                public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> ToMap()
                {
                    const string __id = "toMap.()Ljava/util/Map;";

                    // FromJniHandle wraps the returned Java map as a string-keyed dictionary; its
                    // values stay as Java.Lang.Object, so callers cast them to the type they
                    // expect.
                    return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }

                static Delegate cb_toXYZ;
#pragma warning disable 0169
                static Delegate GetToXYZHandler()
                {
                    if (cb_toXYZ == null)
                        cb_toXYZ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_ToXYZ);
                    return cb_toXYZ;
                }

                static IntPtr n_ToXYZ(IntPtr jnienv, IntPtr native__this)
                {
                    // The XYZ peer from the override is returned to Java as a new local reference.
                    return global::Android.Runtime.JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Lab>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ToXYZ());
                }
#pragma warning restore 0169

                // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='Lab']/method[@name='toXYZ' and count(parameter)=0]"
                [global::Android.Runtime.Register("toXYZ", "()Lcom/variable/color/XYZ;", "GetToXYZHandler")]
                public virtual unsafe global::Com.Variable.Color.XYZ ToXYZ()
                {
                    const string __id = "toXYZ.()Lcom/variable/color/XYZ;";

                    // The XYZ result is wrapped with TransferLocalRef, so the wrapper owns the
                    // reference Java returned.
                    return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.XYZ>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }

                static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
                static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
                {
                    if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                        cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_WriteToParcel_Landroid_os_Parcel_I);
                    return cb_writeToParcel_Landroid_os_Parcel_I;
                }

                /// <summary>
                /// Parcelable write callback: Java passes the parcel as a reference and the flags
                /// as a plain int.
                /// </summary>
                static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
                {
                    global::Com.Variable.Color.Lab __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Lab>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                    global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel>(native_p0, JniHandleOwnership.DoNotTransfer);
                    // The int is cast straight to the enum, so a value with no named member is
                    // kept as it is; for example, 1 becomes ParcelableWriteFlags.ReturnValue.
                    global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags)native_p1;
                    __this.WriteToParcel(p0, p1);
                }
#pragma warning restore 0169

                // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='Lab']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
                [global::Android.Runtime.Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
                public virtual unsafe void WriteToParcel(global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
                {
                    const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";

                    // The flags go back to int for Java, the reverse of the cast in the callback
                    // above; a null parcel is passed as a null reference.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                    __args[1] = new JniArgumentValue((int)p1);
                    // A void call, so there is no result to wrap or release afterwards.
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='com.variable.color']/class[@name='Lab']/field[@name='CREATOR']"
                [global::Android.Runtime.Register("CREATOR")]
                public static global::Android.OS.IParcelableCreator Creator
                {
                    get
                    {
                        // Reads the Java static CREATOR field on every access, with no managed
                        // cache. The key is the field name, a dot, then the field's type
                        // signature, and the returned wrapper owns the local reference it is
                        // given.
                        return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
                    }
                }

            }
        }
    }
}
