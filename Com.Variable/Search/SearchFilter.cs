/*
 * Exposes the Java SearchFilter class to managed code and lets managed subclasses override its
 * methods. Managed calls go through _members with a "name.signature" key, marshalling strings and
 * collections into JNI local references that finally blocks delete, and returned references are
 * handed over with TransferLocalRef. Calls arriving from Java enter through the static n_
 * callbacks, which find the managed peer for the Java this, call the virtual member and marshal
 * the result back. Each callback is wrapped in a delegate, built on first request by the
 * Get...Handler method that the member's Register attribute names and cached in a static field.
 * Constructors build the Java object in two steps around SetHandle.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;


namespace Com.Variable.Search {


	[Register ("com/variable/search/SearchFilter", DoNotGenerateAcw=true)]
	public class SearchFilter : global::Java.Lang.Object {
		/// <summary>
		/// Per-type JNI binding: holds the Java class and caches method IDs, so each call only
		/// supplies its "name.signature" string, for example "getKey.()Ljava/lang/String;".
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/variable/search/SearchFilter", typeof (SearchFilter));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same _members lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base Java.Lang.Object route its JNI work through this type's binding rather
		/// than the base class's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper was
		/// declared for; the runtime compares them with an instance's actual type when choosing how
		/// to dispatch calls on it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells whether the wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		protected SearchFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate for getAttributes; null until GetGetAttributesHandler first
		/// runs.
		/// </summary>
		static Delegate cb_getAttributes;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Attributes; builds the JNI-callable wrapper around
		/// n_GetAttributes on the first request and returns that same delegate afterwards.
		/// </summary>
		static Delegate GetGetAttributesHandler ()
		{
			if (cb_getAttributes == null)
				cb_getAttributes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAttributes);
			return cb_getAttributes;
		}

		/// <summary>
		/// Entry point when Java calls getAttributes on an object whose managed class overrides
		/// Attributes. The this reference stays owned by the JNI caller, hence DoNotTransfer, and
		/// the managed collection is turned into a new local Java collection reference that becomes
		/// the return value.
		/// </summary>
		static IntPtr n_GetAttributes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Search.SearchFilter __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.SearchFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaCollection<global::Com.Variable.Product.IProductAttribute>.ToLocalJniHandle (__this.Attributes);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.ICollection<global::Com.Variable.Product.IProductAttribute> Attributes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='SearchFilter']/method[@name='getAttributes' and count(parameter)=0]"
			[Register ("getAttributes", "()Ljava/util/Collection;", "GetGetAttributesHandler")]
			get {
				// Lookup key for _members: the Java method name joined to its JNI signature by a
				// dot.
				const string __id = "getAttributes.()Ljava/util/Collection;";
			
				// The getter takes no arguments, so null is passed for the argument array.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the collection wrapper,
				// so it is not deleted here.
				return global::Android.Runtime.JavaCollection<global::Com.Variable.Product.IProductAttribute>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getKey;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate pattern as GetGetAttributesHandler, for getKey.
		/// </summary>
		static Delegate GetGetKeyHandler ()
		{
			if (cb_getKey == null)
				cb_getKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKey);
			return cb_getKey;
		}

		static IntPtr n_GetKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Search.SearchFilter __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.SearchFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a Java string local reference for the managed Key, returned to the
			// Java caller.
			return JNIEnv.NewString (__this.Key);
		}
#pragma warning restore 0169

		public virtual unsafe string Key {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='SearchFilter']/method[@name='getKey' and count(parameter)=0]"
			[Register ("getKey", "()Ljava/lang/String;", "GetGetKeyHandler")]
			get {
				const string __id = "getKey.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString converts the Java string to a managed one and takes over the local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getValues;
#pragma warning disable 0169
		static Delegate GetGetValuesHandler ()
		{
			if (cb_getValues == null)
				cb_getValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValues);
			return cb_getValues;
		}

		static IntPtr n_GetValues (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Search.SearchFilter __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.SearchFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java method returns java.util.Set, so the managed values are marshalled as a
			// JavaSet even though the property type is ICollection<string>.
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.Values);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.ICollection<string> Values {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='SearchFilter']/method[@name='getValues' and count(parameter)=0]"
			[Register ("getValues", "()Ljava/util/Set;", "GetGetValuesHandler")]
			get {
				const string __id = "getValues.()Ljava/util/Set;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned java.util.Set; the wrapper takes ownership of the local
				// reference.
				return global::Android.Runtime.JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_add_Lcom_variable_product_ProductAttribute_;
#pragma warning disable 0169
		static Delegate GetAdd_Lcom_variable_product_ProductAttribute_Handler ()
		{
			if (cb_add_Lcom_variable_product_ProductAttribute_ == null)
				cb_add_Lcom_variable_product_ProductAttribute_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Add_Lcom_variable_product_ProductAttribute_);
			return cb_add_Lcom_variable_product_ProductAttribute_;
		}

		/// <summary>
		/// Both the this reference and the attribute come from the JNI caller and stay owned by it;
		/// the bool from the managed Add is returned unchanged to Java.
		/// </summary>
		static bool n_Add_Lcom_variable_product_ProductAttribute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Variable.Search.SearchFilter __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.SearchFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Variable.Product.IProductAttribute p0 = global::Java.Lang.Object.GetObject<global::Com.Variable.Product.IProductAttribute> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Add (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='SearchFilter']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.variable.product.ProductAttribute']]"
		[Register ("add", "(Lcom/variable/product/ProductAttribute;)Z", "GetAdd_Lcom_variable_product_ProductAttribute_Handler")]
		public virtual unsafe bool Add (global::Com.Variable.Product.IProductAttribute p0)
		{
			const string __id = "add.(Lcom/variable/product/ProductAttribute;)Z";
		
			var __args = stackalloc JniArgumentValue [1];
			// A null attribute becomes a Java null; otherwise its handle is passed, which requires
			// p0 to be a Java.Lang.Object, or the cast throws InvalidCastException.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		static Delegate cb_addAll_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetAddAll_Ljava_util_Collection_Handler ()
		{
			if (cb_addAll_Ljava_util_Collection_ == null)
				cb_addAll_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddAll_Ljava_util_Collection_);
			return cb_addAll_Ljava_util_Collection_;
		}

		static void n_AddAll_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Variable.Search.SearchFilter __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.SearchFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java collection is wrapped without taking ownership, because the
			// reference belongs to the JNI caller.
			global::System.Collections.Generic.ICollection<global::Com.Variable.Product.IProductAttribute> p0 = global::Android.Runtime.JavaCollection<global::Com.Variable.Product.IProductAttribute>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddAll (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='SearchFilter']/method[@name='addAll' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;com.variable.product.ProductAttribute&gt;']]"
		[Register ("addAll", "(Ljava/util/Collection;)V", "GetAddAll_Ljava_util_Collection_Handler")]
		public virtual unsafe void AddAll (global::System.Collections.Generic.ICollection<global::Com.Variable.Product.IProductAttribute> p0)
		{
			const string __id = "addAll.(Ljava/util/Collection;)V";
		
			// Converts p0 into a Java collection local reference; the finally block deletes it
			// after the call whether or not addAll throws.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<global::Com.Variable.Product.IProductAttribute>.ToLocalJniHandle (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_sizeOfValues;
#pragma warning disable 0169
		static Delegate GetSizeOfValuesHandler ()
		{
			if (cb_sizeOfValues == null)
				cb_sizeOfValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_SizeOfValues);
			return cb_sizeOfValues;
		}

		/// <summary>
		/// The int passes through JNI as a primitive, so no reference handling is needed in either
		/// direction.
		/// </summary>
		static int n_SizeOfValues (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Search.SearchFilter __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.SearchFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SizeOfValues ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='SearchFilter']/method[@name='sizeOfValues' and count(parameter)=0]"
		[Register ("sizeOfValues", "()I", "GetSizeOfValuesHandler")]
		public virtual unsafe int SizeOfValues ()
		{
			const string __id = "sizeOfValues.()I";
		
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate cb_toValuesArray;
#pragma warning disable 0169
		static Delegate GetToValuesArrayHandler ()
		{
			if (cb_toValuesArray == null)
				cb_toValuesArray = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToValuesArray);
			return cb_toValuesArray;
		}

		static IntPtr n_ToValuesArray (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Search.SearchFilter __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.SearchFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a Java String[] from the managed array and returns it as a local
			// reference.
			return JNIEnv.NewArray (__this.ToValuesArray ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='SearchFilter']/method[@name='toValuesArray' and count(parameter)=0]"
		[Register ("toValuesArray", "()[Ljava/lang/String;", "GetToValuesArrayHandler")]
		public virtual unsafe string[] ToValuesArray ()
		{
			const string __id = "toValuesArray.()[Ljava/lang/String;";
		
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray reads the returned Java String[] into a managed string[] and takes over the
			// local reference.
			return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static Delegate cb_toValuesHashArray;
#pragma warning disable 0169
		static Delegate GetToValuesHashArrayHandler ()
		{
			if (cb_toValuesHashArray == null)
				cb_toValuesHashArray = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToValuesHashArray);
			return cb_toValuesHashArray;
		}

		static IntPtr n_ToValuesHashArray (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Search.SearchFilter __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.SearchFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.ToValuesHashArray ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='SearchFilter']/method[@name='toValuesHashArray' and count(parameter)=0]"
		[Register ("toValuesHashArray", "()[Ljava/lang/Long;", "GetToValuesHashArrayHandler")]
		public virtual unsafe global::Java.Lang.Long[] ToValuesHashArray ()
		{
			const string __id = "toValuesHashArray.()[Ljava/lang/Long;";
		
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Elements arrive as Java.Lang.Long wrappers, matching the boxed Long[] in the JNI
			// signature, not as primitive long values.
			return (global::Java.Lang.Long[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Long));
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.variable.search']/class[@name='SearchFilter']/constructor[@name='SearchFilter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SearchFilter (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor starts with no handle; if one is already present, this managed
			// object already has a Java peer and creating another Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The key string becomes a JNI local reference for the Java constructor argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// StartCreateInstance creates the Java object for GetType(), which is a managed
				// subclass's type when one is being built; SetHandle binds it to this wrapper
				// before FinishCreateInstance completes construction with the same signature and
				// arguments.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases the argument reference whether construction succeeds or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.variable.search']/class[@name='SearchFilter']/constructor[@name='SearchFilter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Collection&lt;com.variable.product.ProductAttribute&gt;']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/Collection;)V", "")]
		public unsafe SearchFilter (string p0, global::System.Collections.Generic.ICollection<global::Com.Variable.Product.IProductAttribute> p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Both arguments are converted before the try block; the string and the collection
			// each get a local reference, deleted together in the finally block.
			IntPtr native_p1 = global::Android.Runtime.JavaCollection<global::Com.Variable.Product.IProductAttribute>.ToLocalJniHandle (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Same two-step creation as the one-string constructor, keyed on the two-argument
				// signature.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/Collection;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/Collection;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
