/*
 * Exposes the Java class com/variable/search/ProductSearch to managed code as a peer object, so
 * that a search can be configured through getters, chained setters, filters and sort keys and then
 * run. Traffic goes both ways. Managed calls are forwarded to Java through the shared _members
 * table, each identified by a "name.signature" string. Java calls into a managed subclass's
 * overrides go through the static n_ methods, whose delegates are built lazily by the
 * Get...Handler methods named in each Register attribute. Every object argument crossing from Java
 * is borrowed with DoNotTransfer. Every Java return value is taken over with TransferLocalRef, so
 * its local reference is released once the value has been wrapped.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Variable.Search
{

	/// <summary>
	/// Binds this managed type to the named Java class; DoNotGenerateAcw tells the build to create
	/// no Java wrapper class for this type itself, because the Java class it names is the one used
	/// at run time.
	/// </summary>
	[Android.Runtime.Register ("com/variable/search/ProductSearch",
		DoNotGenerateAcw=true)]
	public class ProductSearch : global::Java.Lang.Object {
		
		/// <summary>
		/// Caches the marshaling delegate for getColorDeltaType so the wrapper is created at most
		/// once; it starts null and is filled on the first call to the handler getter below.
		/// </summary>
		static  Delegate cb_getColorDeltaType;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name from the getter's Register attribute when Java needs to dispatch
		/// getColorDeltaType into a managed override; every other Get...Handler method in this
		/// class follows this same lazy pattern for its own cb_ field.
		/// </summary>
		static Delegate GetGetColorDeltaTypeHandler ()
		{
			// Creates the delegate only on the first request; there is no locking, so two threads
			// arriving together may each build one, and the later assignment wins.
			if (cb_getColorDeltaType == null)
				cb_getColorDeltaType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetColorDeltaType);
			return cb_getColorDeltaType;
		}

		/// <summary>
		/// Runs when Java calls getColorDeltaType on an object whose managed peer overrides
		/// ColorDeltaType; it finds the peer and returns the property value as a fresh local
		/// reference for Java to own.
		/// </summary>
		static IntPtr n_GetColorDeltaType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming handle owned by Java, which is correct because JNI
			// frees the arguments of a native call itself.
			global::Com.Variable.Search.ProductSearch __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result back into a new local JNI reference; a null result comes
			// back to Java as a null reference.
			return JNIEnv.ToLocalJniHandle (__this.ColorDeltaType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the Java-to-managed setColorDeltaType callback, filled lazily by
		/// the handler getter below.
		/// </summary>
		static  Delegate cb_setColorDeltaType_Lcom_variable_color_ColorDelta_Types_;
#pragma warning disable 0169
		static Delegate GetSetColorDeltaType_Lcom_variable_color_ColorDelta_Types_Handler ()
		{
			if (cb_setColorDeltaType_Lcom_variable_color_ColorDelta_Types_ == null)
				cb_setColorDeltaType_Lcom_variable_color_ColorDelta_Types_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetColorDeltaType_Lcom_variable_color_ColorDelta_Types_);
			return cb_setColorDeltaType_Lcom_variable_color_ColorDelta_Types_;
		}

		/// <summary>
		/// Entry point for Java calling setColorDeltaType on a managed subclass; it unwraps both
		/// the target and the argument and then assigns through the virtual property, so a managed
		/// override of the setter receives the value.
		/// </summary>
		static void n_SetColorDeltaType_Lcom_variable_color_ColorDelta_Types_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Variable.Search.ProductSearch __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming ColorDelta.Types reference without taking ownership; a null Java
			// argument yields a null managed value.
			global::Com.Variable.Color.ColorDelta.Types p0 = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ColorDelta.Types> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual setter rather than a field, since the value is actually
			// held on the Java side.
			__this.ColorDeltaType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// ColorDeltaType is the only reference-typed property here with both accessors; the other
		/// settable values use chained Set... methods that return a ProductSearch instead of a void
		/// setter.
		/// </summary>
		public virtual unsafe global::Com.Variable.Color.ColorDelta.Types ColorDeltaType {
			[Android.Runtime.Register ("getColorDeltaType", "()Lcom/variable/color/ColorDelta$Types;", "GetGetColorDeltaTypeHandler")]
			get {
				// The id pairs the Java method name with its JNI signature; _members resolves it
				// to a method ID and caches it under this string, so the name and signature must
				// match the Java class exactly or the lookup fails at run time.
				const string __id = "getColorDeltaType.()Lcom/variable/color/ColorDelta$Types;";
				// Dispatches virtually, so a Java subclass's override of getColorDeltaType runs;
				// no arguments are passed, hence null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it; if Java returned null the property yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ColorDelta.Types> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Android.Runtime.Register ("setColorDeltaType", "(Lcom/variable/color/ColorDelta$Types;)V", "GetSetColorDeltaType_Lcom_variable_color_ColorDelta_Types_Handler")]
			set {
				const string __id = "setColorDeltaType.(Lcom/variable/color/ColorDelta$Types;)V";
				// A one-slot argument array on the stack avoids a heap allocation and stays valid
				// for the whole call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is sent as IntPtr.Zero, so assigning null passes a Java null to
				// setColorDeltaType; what Java does with it is decided on the Java side.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of getColorSearchTerm.
		/// </summary>
		static  Delegate cb_getColorSearchTerm;
#pragma warning disable 0169
		static Delegate GetGetColorSearchTermHandler ()
		{
			if (cb_getColorSearchTerm == null)
				cb_getColorSearchTerm = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetColorSearchTerm);
			return cb_getColorSearchTerm;
		}

		/// <summary>
		/// Java entry point for a managed override of ColorSearchTerm; returns the managed value as
		/// a new local reference.
		/// </summary>
		static IntPtr n_GetColorSearchTerm (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Search.ProductSearch __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ColorSearchTerm);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only here; the matching write is SetColorSearchTerm, which returns a ProductSearch
		/// so calls can be chained.
		/// </summary>
		public virtual unsafe global::Com.Variable.Search.IColorSearchTerm ColorSearchTerm {
			[Android.Runtime.Register ("getColorSearchTerm", "()Lcom/variable/search/ColorSearchTerm;", "GetGetColorSearchTermHandler")]
			get {
				const string __id = "getColorSearchTerm.()Lcom/variable/search/ColorSearchTerm;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The return is wrapped as the IColorSearchTerm interface because the Java return
				// type is an interface type, not a concrete class.
				return global::Java.Lang.Object.GetObject<global::Com.Variable.Search.IColorSearchTerm> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of getLimit.
		/// </summary>
		static  Delegate cb_getLimit;
#pragma warning disable 0169
		static Delegate GetGetLimitHandler ()
		{
			if (cb_getLimit == null)
				cb_getLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLimit);
			return cb_getLimit;
		}

		/// <summary>
		/// Returns a plain int to Java, so there is no reference to create or release on this path.
		/// </summary>
		static int n_GetLimit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Search.ProductSearch __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Limit;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only property; the limit is changed through SetLimit, and any range rule for it
		/// lives in the Java class.
		/// </summary>
		public virtual unsafe int Limit {
			[Android.Runtime.Register ("getLimit", "()I", "GetGetLimitHandler")]
			get {
				const string __id = "getLimit.()I";
				// Primitive returns come straight back from the Int32 invoke variant, so no handle
				// ownership is involved.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of getMaximumAcceptableDeltaE.
		/// </summary>
		static  Delegate cb_getMaximumAcceptableDeltaE;
#pragma warning disable 0169
		static Delegate GetGetMaximumAcceptableDeltaEHandler ()
		{
			if (cb_getMaximumAcceptableDeltaE == null)
				cb_getMaximumAcceptableDeltaE = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMaximumAcceptableDeltaE);
			return cb_getMaximumAcceptableDeltaE;
		}

		/// <summary>
		/// Passes the managed double straight back to Java; no reference conversion is needed.
		/// </summary>
		static double n_GetMaximumAcceptableDeltaE (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Search.ProductSearch __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaximumAcceptableDeltaE;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of setMaximumAcceptableDeltaE.
		/// </summary>
		static  Delegate cb_setMaximumAcceptableDeltaE_D;
#pragma warning disable 0169
		static Delegate GetSetMaximumAcceptableDeltaE_DHandler ()
		{
			if (cb_setMaximumAcceptableDeltaE_D == null)
				cb_setMaximumAcceptableDeltaE_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetMaximumAcceptableDeltaE_D);
			return cb_setMaximumAcceptableDeltaE_D;
		}

		/// <summary>
		/// Java entry point for the double setter; it assigns through the virtual property so a
		/// managed override receives the value.
		/// </summary>
		static void n_SetMaximumAcceptableDeltaE_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Variable.Search.ProductSearch __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaximumAcceptableDeltaE = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The only primitive property with a setter in this class; any bounds on the value are not
		/// checked on the managed side and are left to the Java setter.
		/// </summary>
		public virtual unsafe double MaximumAcceptableDeltaE {
			[Android.Runtime.Register ("getMaximumAcceptableDeltaE", "()D", "GetGetMaximumAcceptableDeltaEHandler")]
			get {
				const string __id = "getMaximumAcceptableDeltaE.()D";
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}

			[Android.Runtime.Register ("setMaximumAcceptableDeltaE", "(D)V", "GetSetMaximumAcceptableDeltaE_DHandler")]
			set {
				const string __id = "setMaximumAcceptableDeltaE.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A double argument is carried by value in the stack slot, so no cleanup step
				// follows the call.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of getSearchFilters.
		/// </summary>
		static  Delegate cb_getSearchFilters;
#pragma warning disable 0169
		static Delegate GetGetSearchFiltersHandler ()
		{
			if (cb_getSearchFilters == null)
				cb_getSearchFilters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSearchFilters);
			return cb_getSearchFilters;
		}

		/// <summary>
		/// Java entry point for a managed override of SearchFilters; the managed list is converted
		/// into a Java list reference before it is returned.
		/// </summary>
		static IntPtr n_GetSearchFilters (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Search.ProductSearch __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle produces a Java list reference for the managed IList that
			// the override returned.
			return Android.Runtime.JavaList<global::Com.Variable.Search.SearchFilter>.ToLocalJniHandle (__this.SearchFilters);
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposes the result of getSearchFilters as a managed IList; add or remove single filters
		/// through AddSearchFilter, RemoveSearchFilter and ClearSearchFilters.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Variable.Search.SearchFilter> SearchFilters {
			[Android.Runtime.Register ("getSearchFilters", "()Ljava/util/List;", "GetGetSearchFiltersHandler")]
			get {
				const string __id = "getSearchFilters.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The JavaList wrapper reads through to the java.util.List object that the getter
				// returned rather than copying its items; whether that is the search's own list or
				// a copy is decided by the Java getter.
				return global::Android.Runtime.JavaList<global::Com.Variable.Search.SearchFilter>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of getSearchTerm.
		/// </summary>
		static  Delegate cb_getSearchTerm;
#pragma warning disable 0169
		static Delegate GetGetSearchTermHandler ()
		{
			if (cb_getSearchTerm == null)
				cb_getSearchTerm = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSearchTerm);
			return cb_getSearchTerm;
		}

		/// <summary>
		/// Java entry point for a managed override of SearchTerm.
		/// </summary>
		static IntPtr n_GetSearchTerm (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Search.ProductSearch __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Creates a new Java string from the managed value; the resulting local reference is
			// handed to Java as the return value.
			return JNIEnv.NewString (__this.SearchTerm);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only here; the term is changed through SetSearchTerm.
		/// </summary>
		public virtual unsafe string SearchTerm {
			[Android.Runtime.Register ("getSearchTerm", "()Ljava/lang/String;", "GetGetSearchTermHandler")]
			get {
				const string __id = "getSearchTerm.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java string into a managed string and releases the returned local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of getSkip.
		/// </summary>
		static  Delegate cb_getSkip;
#pragma warning disable 0169
		static Delegate GetGetSkipHandler ()
		{
			if (cb_getSkip == null)
				cb_getSkip = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSkip);
			return cb_getSkip;
		}

		/// <summary>
		/// Returns the managed int directly to Java.
		/// </summary>
		static int n_GetSkip (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Search.ProductSearch __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Skip;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only; changed through SetSkip. Limit and Skip are separate values on the Java
		/// object, so both have to be set for paging.
		/// </summary>
		public virtual unsafe int Skip {
			[Android.Runtime.Register ("getSkip", "()I", "GetGetSkipHandler")]
			get {
				const string __id = "getSkip.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of getSorts.
		/// </summary>
		static  Delegate cb_getSorts;
#pragma warning disable 0169
		static Delegate GetGetSortsHandler ()
		{
			if (cb_getSorts == null)
				cb_getSorts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSorts);
			return cb_getSorts;
		}

		static IntPtr n_GetSorts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Search.ProductSearch __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed dictionary into a Java map reference; the values are boxed Java
			// Booleans, not bool.
			return Android.Runtime.JavaDictionary<string, global::Java.Lang.Boolean>.ToLocalJniHandle (__this.Sorts);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps sort key names to boxed Java Booleans; read the value with care, since a boxed
		/// Boolean can be null where a bool cannot.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Boolean> Sorts {
			[Android.Runtime.Register ("getSorts", "()Ljava/util/Map;", "GetGetSortsHandler")]
			get {
				const string __id = "getSorts.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// JavaDictionary wraps the returned java.util.Map; the order in which entries come
				// out follows the Java map's own iteration order.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Boolean>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of getTargetIlluminant.
		/// </summary>
		static  Delegate cb_getTargetIlluminant;
#pragma warning disable 0169
		static Delegate GetGetTargetIlluminantHandler ()
		{
			if (cb_getTargetIlluminant == null)
				cb_getTargetIlluminant = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTargetIlluminant);
			return cb_getTargetIlluminant;
		}

		/// <summary>
		/// Java entry point for a managed override of TargetIlluminant.
		/// </summary>
		static IntPtr n_GetTargetIlluminant (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Search.ProductSearch __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TargetIlluminant);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only here; it is written through SetTargetIlluminant.
		/// </summary>
		public virtual unsafe global::Com.Variable.Color.Illuminants TargetIlluminant {
			[Android.Runtime.Register ("getTargetIlluminant", "()Lcom/variable/color/Illuminants;", "GetGetTargetIlluminantHandler")]
			get {
				const string __id = "getTargetIlluminant.()Lcom/variable/color/Illuminants;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Illuminants> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of getTargetObserver.
		/// </summary>
		static  Delegate cb_getTargetObserver;
#pragma warning disable 0169
		static Delegate GetGetTargetObserverHandler ()
		{
			if (cb_getTargetObserver == null)
				cb_getTargetObserver = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTargetObserver);
			return cb_getTargetObserver;
		}

		/// <summary>
		/// Java entry point for a managed override of TargetObserver.
		/// </summary>
		static IntPtr n_GetTargetObserver (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Search.ProductSearch __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TargetObserver);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only here; it is written through SetTargetObserver.
		/// </summary>
		public virtual unsafe global::Com.Variable.Color.Observer TargetObserver {
			[Android.Runtime.Register ("getTargetObserver", "()Lcom/variable/color/Observer;", "GetGetTargetObserverHandler")]
			get {
				const string __id = "getTargetObserver.()Lcom/variable/color/Observer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Observer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of addSearchFilter.
		/// </summary>
		static  Delegate cb_addSearchFilter_Lcom_variable_search_SearchFilter_;
#pragma warning disable 0169
		static Delegate GetAddSearchFilter_Lcom_variable_search_SearchFilter_Handler ()
		{
			if (cb_addSearchFilter_Lcom_variable_search_SearchFilter_ == null)
				cb_addSearchFilter_Lcom_variable_search_SearchFilter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddSearchFilter_Lcom_variable_search_SearchFilter_);
			return cb_addSearchFilter_Lcom_variable_search_SearchFilter_;
		}

		/// <summary>
		/// Java entry point for a managed override of AddSearchFilter; it unwraps the filter and
		/// sends the returned ProductSearch back to Java as a new local reference.
		/// </summary>
		static IntPtr n_AddSearchFilter_Lcom_variable_search_SearchFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Variable.Search.ProductSearch __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Variable.Search.SearchFilter p0 = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.SearchFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A null result from the managed override reaches Java as a null reference.
			return JNIEnv.ToLocalJniHandle (__this.AddSearchFilter (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='ProductSearch']/method[@name='addSearchFilter' and count(parameter)=1 and parameter[1][@type='com.variable.search.SearchFilter']]"
		[Android.Runtime.Register ("addSearchFilter", "(Lcom/variable/search/SearchFilter;)Lcom/variable/search/ProductSearch;", "GetAddSearchFilter_Lcom_variable_search_SearchFilter_Handler")]
		public virtual unsafe global::Com.Variable.Search.ProductSearch AddSearchFilter (global::Com.Variable.Search.SearchFilter p0)
		{
			// The signature shows that addSearchFilter returns a ProductSearch, which is what
			// allows builder-style chaining on the managed side.
			const string __id = "addSearchFilter.(Lcom/variable/search/SearchFilter;)Lcom/variable/search/ProductSearch;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null filter is passed to Java as null; the managed side does no null check of its
			// own.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned ProductSearch is whatever Java returned, wrapped as a peer; chaining
			// behaves as expected only if the Java method returns the same search object.
			return global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of addSortKey.
		/// </summary>
		static  Delegate cb_addSortKey_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetAddSortKey_Ljava_lang_String_ZHandler ()
		{
			if (cb_addSortKey_Ljava_lang_String_Z == null)
				cb_addSortKey_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_AddSortKey_Ljava_lang_String_Z);
			return cb_addSortKey_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Java entry point for a managed override of AddSortKey; the key arrives as a Java string
		/// and the flag as a JNI boolean.
		/// </summary>
		static IntPtr n_AddSortKey_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Variable.Search.ProductSearch __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java key into a managed string without releasing the caller's reference,
			// which Java still owns.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddSortKey (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='ProductSearch']/method[@name='addSortKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Android.Runtime.Register ("addSortKey", "(Ljava/lang/String;Z)Lcom/variable/search/ProductSearch;", "GetAddSortKey_Ljava_lang_String_ZHandler")]
		public virtual unsafe global::Com.Variable.Search.ProductSearch AddSortKey (string p0, bool p1)
		{
			// The id encodes a String argument followed by a boolean (Z); reordering the
			// parameters would change the signature and break the lookup.
			const string __id = "addSortKey.(Ljava/lang/String;Z)Lcom/variable/search/ProductSearch;";
			// NewString creates a local reference to a new Java string, and that reference belongs
			// to this method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try/finally ensures the string reference is released even if the Java call
			// throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releasing the reference here matters because local references accumulate in the
				// current JNI frame until it ends, which can take a long time on a managed thread.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='ProductSearch']/method[@name='allSortKeys' and count(parameter)=0]"
		[Android.Runtime.Register ("allSortKeys", "()[Ljava/lang/String;", "")]
		public static unsafe string[] AllSortKeys ()
		{
			// A static method, so it is looked up through StaticMethods, and its Register
			// attribute names no handler: static methods cannot be overridden from managed code.
			const string __id = "allSortKeys.()[Ljava/lang/String;";
			// Passes no arguments; the result is a Java String[] reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Copies the Java array into a new managed string[] and releases the array reference;
			// a null Java array gives null.
			return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of clearSearchFilters.
		/// </summary>
		static  Delegate cb_clearSearchFilters;
#pragma warning disable 0169
		static Delegate GetClearSearchFiltersHandler ()
		{
			if (cb_clearSearchFilters == null)
				cb_clearSearchFilters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ClearSearchFilters);
			return cb_clearSearchFilters;
		}

		/// <summary>
		/// Java entry point for a managed override of ClearSearchFilters.
		/// </summary>
		static IntPtr n_ClearSearchFilters (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Search.ProductSearch __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ClearSearchFilters ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='ProductSearch']/method[@name='clearSearchFilters' and count(parameter)=0]"
		[Android.Runtime.Register ("clearSearchFilters", "()Lcom/variable/search/ProductSearch;", "GetClearSearchFiltersHandler")]
		public virtual unsafe global::Com.Variable.Search.ProductSearch ClearSearchFilters ()
		{
			// Returns a ProductSearch so that clearing can start a chain of AddSearchFilter calls.
			const string __id = "clearSearchFilters.()Lcom/variable/search/ProductSearch;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of the no-argument execute.
		/// </summary>
		static  Delegate cb_execute;
#pragma warning disable 0169
		static Delegate GetExecuteHandler ()
		{
			if (cb_execute == null)
				cb_execute = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Execute);
			return cb_execute;
		}

		/// <summary>
		/// Java entry point for a managed override of Execute(); the managed result list is
		/// converted to a Java list for the caller.
		/// </summary>
		static IntPtr n_Execute (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Search.ProductSearch __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Uses SearchResult from the Com.Variable.Product namespace as the element type, which
			// must match the list that Java expects.
			return Android.Runtime.JavaList<global::Com.Variable.Product.SearchResult>.ToLocalJniHandle (__this.Execute ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='ProductSearch']/method[@name='execute' and count(parameter)=0]"
		[Android.Runtime.Register ("execute", "()Ljava/util/List;", "GetExecuteHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Variable.Product.SearchResult> Execute ()
		{
			// This overload returns a result list directly, so the calling thread waits for the
			// Java method to finish; the two-listener overload returns nothing and delivers
			// through its listeners.
			const string __id = "execute.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned java.util.List as a managed IList of SearchResult; a null Java
			// list yields null.
			return global::Android.Runtime.JavaList<global::Com.Variable.Product.SearchResult>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of execute with a completion listener and
		/// an error listener.
		/// </summary>
		static  Delegate cb_execute_Lcom_variable_search_OnSearchCompleteListener_Lcom_variable_error_OnErrorListener_;
#pragma warning disable 0169
		static Delegate GetExecute_Lcom_variable_search_OnSearchCompleteListener_Lcom_variable_error_OnErrorListener_Handler ()
		{
			if (cb_execute_Lcom_variable_search_OnSearchCompleteListener_Lcom_variable_error_OnErrorListener_ == null)
				cb_execute_Lcom_variable_search_OnSearchCompleteListener_Lcom_variable_error_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Execute_Lcom_variable_search_OnSearchCompleteListener_Lcom_variable_error_OnErrorListener_);
			return cb_execute_Lcom_variable_search_OnSearchCompleteListener_Lcom_variable_error_OnErrorListener_;
		}

		/// <summary>
		/// Java entry point for a managed override of Execute(listener, errorListener); it has no
		/// return value, so it is an Action rather than a Func.
		/// </summary>
		static void n_Execute_Lcom_variable_search_OnSearchCompleteListener_Lcom_variable_error_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Variable.Search.ProductSearch __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both listener arguments are wrapped through their managed interface types; a null
			// Java argument becomes a null managed value.
			global::Com.Variable.Search.IOnSearchCompleteListener p0 = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.IOnSearchCompleteListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Variable.Error.IOnErrorListener p1 = global::Java.Lang.Object.GetObject<global::Com.Variable.Error.IOnErrorListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The call returns nothing to Java, so nothing needs converting after the override
			// runs.
			__this.Execute (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='ProductSearch']/method[@name='execute' and count(parameter)=2 and parameter[1][@type='com.variable.search.OnSearchCompleteListener'] and parameter[2][@type='com.variable.error.OnErrorListener']]"
		[Android.Runtime.Register ("execute", "(Lcom/variable/search/OnSearchCompleteListener;Lcom/variable/error/OnErrorListener;)V", "GetExecute_Lcom_variable_search_OnSearchCompleteListener_Lcom_variable_error_OnErrorListener_Handler")]
		public virtual unsafe void Execute (global::Com.Variable.Search.IOnSearchCompleteListener p0, global::Com.Variable.Error.IOnErrorListener p1)
		{
			// The signature pins the argument order: the OnSearchCompleteListener comes first and
			// the OnErrorListener second.
			const string __id = "execute.(Lcom/variable/search/OnSearchCompleteListener;Lcom/variable/error/OnErrorListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Each listener must be a Java.Lang.Object-based peer because the cast uses its
			// Handle; a listener object that is not one would fail this cast.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// A null error listener is sent to Java as null; whether the Java side accepts that is
			// decided there.
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Returns as soon as the Java method returns; any results come later through the
			// listeners, on whatever thread the Java side uses.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of getSearchFilter.
		/// </summary>
		static  Delegate cb_getSearchFilter_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSearchFilter_Ljava_lang_String_Handler ()
		{
			if (cb_getSearchFilter_Ljava_lang_String_ == null)
				cb_getSearchFilter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSearchFilter_Ljava_lang_String_);
			return cb_getSearchFilter_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry point for a managed override of GetSearchFilter; it copies the key into a
		/// managed string first.
		/// </summary>
		static IntPtr n_GetSearchFilter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Variable.Search.ProductSearch __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSearchFilter (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='ProductSearch']/method[@name='getSearchFilter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Android.Runtime.Register ("getSearchFilter", "(Ljava/lang/String;)Lcom/variable/search/SearchFilter;", "GetGetSearchFilter_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Variable.Search.SearchFilter GetSearchFilter (string p0)
		{
			// Looks up a single filter by its string argument; the result is wrapped as a
			// SearchFilter peer, and a null return gives null.
			const string __id = "getSearchFilter.(Ljava/lang/String;)Lcom/variable/search/SearchFilter;";
			// The string reference created here is released in the finally below, whether or not
			// the lookup succeeds.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Variable.Search.SearchFilter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of the no-argument isInspirationSearch.
		/// </summary>
		static  Delegate cb_isInspirationSearch;
#pragma warning disable 0169
		static Delegate GetIsInspirationSearchHandler ()
		{
			if (cb_isInspirationSearch == null)
				cb_isInspirationSearch = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsInspirationSearch);
			return cb_isInspirationSearch;
		}

		/// <summary>
		/// Java entry point for the getter form; it returns the boxed Boolean as an object
		/// reference.
		/// </summary>
		static IntPtr n_IsInspirationSearch (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Search.ProductSearch __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IsInspirationSearch ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='ProductSearch']/method[@name='isInspirationSearch' and count(parameter)=0]"
		[Android.Runtime.Register ("isInspirationSearch", "()Ljava/lang/Boolean;", "GetIsInspirationSearchHandler")]
		public virtual unsafe global::Java.Lang.Boolean IsInspirationSearch ()
		{
			// This overload is a getter that returns a boxed java.lang.Boolean, not a bool; the
			// one-argument overload with the same name is a setter.
			const string __id = "isInspirationSearch.()Ljava/lang/Boolean;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// A null Java Boolean comes back as null, so callers must check for null before
			// unboxing.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of isInspirationSearch(boolean).
		/// </summary>
		static  Delegate cb_isInspirationSearch_Z;
#pragma warning disable 0169
		static Delegate GetIsInspirationSearch_ZHandler ()
		{
			if (cb_isInspirationSearch_Z == null)
				cb_isInspirationSearch_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_IsInspirationSearch_Z);
			return cb_isInspirationSearch_Z;
		}

		/// <summary>
		/// Java entry point for the setter form; the boolean arrives by value.
		/// </summary>
		static IntPtr n_IsInspirationSearch_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Variable.Search.ProductSearch __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IsInspirationSearch (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='ProductSearch']/method[@name='isInspirationSearch' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Android.Runtime.Register ("isInspirationSearch", "(Z)Lcom/variable/search/ProductSearch;", "GetIsInspirationSearch_ZHandler")]
		public virtual unsafe global::Com.Variable.Search.ProductSearch IsInspirationSearch (bool p0)
		{
			// Despite the name, this overload takes a flag and returns a ProductSearch, acting as
			// a chained setter.
			const string __id = "isInspirationSearch.(Z)Lcom/variable/search/ProductSearch;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of the no-argument preferOnline.
		/// </summary>
		static  Delegate cb_preferOnline;
#pragma warning disable 0169
		static Delegate GetPreferOnlineHandler ()
		{
			if (cb_preferOnline == null)
				cb_preferOnline = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PreferOnline);
			return cb_preferOnline;
		}

		/// <summary>
		/// Java entry point for a managed override of PreferOnline().
		/// </summary>
		static IntPtr n_PreferOnline (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Search.ProductSearch __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PreferOnline ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='ProductSearch']/method[@name='preferOnline' and count(parameter)=0]"
		[Android.Runtime.Register ("preferOnline", "()Lcom/variable/search/ProductSearch;", "GetPreferOnlineHandler")]
		public virtual unsafe global::Com.Variable.Search.ProductSearch PreferOnline ()
		{
			// Both preferOnline overloads return a ProductSearch; the no-argument form takes no
			// flag, so its effect is fixed by the Java method.
			const string __id = "preferOnline.()Lcom/variable/search/ProductSearch;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of preferOnline(boolean).
		/// </summary>
		static  Delegate cb_preferOnline_Z;
#pragma warning disable 0169
		static Delegate GetPreferOnline_ZHandler ()
		{
			if (cb_preferOnline_Z == null)
				cb_preferOnline_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_PreferOnline_Z);
			return cb_preferOnline_Z;
		}

		/// <summary>
		/// Java entry point for a managed override of PreferOnline(bool).
		/// </summary>
		static IntPtr n_PreferOnline_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Variable.Search.ProductSearch __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PreferOnline (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='ProductSearch']/method[@name='preferOnline' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Android.Runtime.Register ("preferOnline", "(Z)Lcom/variable/search/ProductSearch;", "GetPreferOnline_ZHandler")]
		public virtual unsafe global::Com.Variable.Search.ProductSearch PreferOnline (bool p0)
		{
			// This overload passes the flag explicitly, so it can also turn the preference off.
			const string __id = "preferOnline.(Z)Lcom/variable/search/ProductSearch;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of removeSearchFilter.
		/// </summary>
		static  Delegate cb_removeSearchFilter_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveSearchFilter_Ljava_lang_String_Handler ()
		{
			if (cb_removeSearchFilter_Ljava_lang_String_ == null)
				cb_removeSearchFilter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveSearchFilter_Ljava_lang_String_);
			return cb_removeSearchFilter_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry point for a managed override of RemoveSearchFilter.
		/// </summary>
		static IntPtr n_RemoveSearchFilter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Variable.Search.ProductSearch __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RemoveSearchFilter (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='ProductSearch']/method[@name='removeSearchFilter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Android.Runtime.Register ("removeSearchFilter", "(Ljava/lang/String;)Lcom/variable/search/ProductSearch;", "GetRemoveSearchFilter_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Variable.Search.ProductSearch RemoveSearchFilter (string p0)
		{
			// Removes a filter by string key, which pairs with GetSearchFilter's key; what happens
			// when the key is absent is decided in Java.
			const string __id = "removeSearchFilter.(Ljava/lang/String;)Lcom/variable/search/ProductSearch;";
			// The key reference is released in the finally below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of removeSortKey.
		/// </summary>
		static  Delegate cb_removeSortKey_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveSortKey_Ljava_lang_String_Handler ()
		{
			if (cb_removeSortKey_Ljava_lang_String_ == null)
				cb_removeSortKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveSortKey_Ljava_lang_String_);
			return cb_removeSortKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry point for a managed override of RemoveSortKey.
		/// </summary>
		static IntPtr n_RemoveSortKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Variable.Search.ProductSearch __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RemoveSortKey (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='ProductSearch']/method[@name='removeSortKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Android.Runtime.Register ("removeSortKey", "(Ljava/lang/String;)Lcom/variable/search/ProductSearch;", "GetRemoveSortKey_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Variable.Search.ProductSearch RemoveSortKey (string p0)
		{
			// Takes only the key name, unlike AddSortKey, which also takes the boolean for that
			// key.
			const string __id = "removeSortKey.(Ljava/lang/String;)Lcom/variable/search/ProductSearch;";
			// The key reference is released in the finally below, even if the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of setColorSearchTerm.
		/// </summary>
		static  Delegate cb_setColorSearchTerm_Lcom_variable_search_ColorSearchTerm_;
#pragma warning disable 0169
		static Delegate GetSetColorSearchTerm_Lcom_variable_search_ColorSearchTerm_Handler ()
		{
			if (cb_setColorSearchTerm_Lcom_variable_search_ColorSearchTerm_ == null)
				cb_setColorSearchTerm_Lcom_variable_search_ColorSearchTerm_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetColorSearchTerm_Lcom_variable_search_ColorSearchTerm_);
			return cb_setColorSearchTerm_Lcom_variable_search_ColorSearchTerm_;
		}

		/// <summary>
		/// Java entry point for a managed override of SetColorSearchTerm; the term arrives as the
		/// IColorSearchTerm interface.
		/// </summary>
		static IntPtr n_SetColorSearchTerm_Lcom_variable_search_ColorSearchTerm_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Variable.Search.ProductSearch __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Variable.Search.IColorSearchTerm p0 = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.IColorSearchTerm> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetColorSearchTerm (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='ProductSearch']/method[@name='setColorSearchTerm' and count(parameter)=1 and parameter[1][@type='com.variable.search.ColorSearchTerm']]"
		[Android.Runtime.Register ("setColorSearchTerm", "(Lcom/variable/search/ColorSearchTerm;)Lcom/variable/search/ProductSearch;", "GetSetColorSearchTerm_Lcom_variable_search_ColorSearchTerm_Handler")]
		public virtual unsafe global::Com.Variable.Search.ProductSearch SetColorSearchTerm (global::Com.Variable.Search.IColorSearchTerm p0)
		{
			// This is the write side of the read-only ColorSearchTerm property.
			const string __id = "setColorSearchTerm.(Lcom/variable/search/ColorSearchTerm;)Lcom/variable/search/ProductSearch;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The term must be a Java.Lang.Object-based peer for the cast to its Handle to
			// succeed; null is passed to Java as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of setLimit.
		/// </summary>
		static  Delegate cb_setLimit_I;
#pragma warning disable 0169
		static Delegate GetSetLimit_IHandler ()
		{
			if (cb_setLimit_I == null)
				cb_setLimit_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetLimit_I);
			return cb_setLimit_I;
		}

		/// <summary>
		/// Java entry point for a managed override of SetLimit.
		/// </summary>
		static IntPtr n_SetLimit_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Variable.Search.ProductSearch __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetLimit (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='ProductSearch']/method[@name='setLimit' and count(parameter)=1 and parameter[1][@type='int']]"
		[Android.Runtime.Register ("setLimit", "(I)Lcom/variable/search/ProductSearch;", "GetSetLimit_IHandler")]
		public virtual unsafe global::Com.Variable.Search.ProductSearch SetLimit (int p0)
		{
			// The write side of Limit; the int is passed unchecked, so zero or negative values
			// reach Java unchanged.
			const string __id = "setLimit.(I)Lcom/variable/search/ProductSearch;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of setSearchFilters.
		/// </summary>
		static  Delegate cb_setSearchFilters_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetSetSearchFilters_Ljava_util_Collection_Handler ()
		{
			if (cb_setSearchFilters_Ljava_util_Collection_ == null)
				cb_setSearchFilters_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSearchFilters_Ljava_util_Collection_);
			return cb_setSearchFilters_Ljava_util_Collection_;
		}

		/// <summary>
		/// Java entry point for a managed override of SetSearchFilters; the Java collection is
		/// wrapped rather than copied before being handed over.
		/// </summary>
		static IntPtr n_SetSearchFilters_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Variable.Search.ProductSearch __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the collection reference belongs to the Java caller for the
			// length of this call.
			global::System.Collections.Generic.ICollection<global::Com.Variable.Search.SearchFilter> p0 = global::Android.Runtime.JavaCollection<global::Com.Variable.Search.SearchFilter>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetSearchFilters (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='ProductSearch']/method[@name='setSearchFilters' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;com.variable.search.SearchFilter&gt;']]"
		[Android.Runtime.Register ("setSearchFilters", "(Ljava/util/Collection;)Lcom/variable/search/ProductSearch;", "GetSetSearchFilters_Ljava_util_Collection_Handler")]
		public virtual unsafe global::Com.Variable.Search.ProductSearch SetSearchFilters (global::System.Collections.Generic.ICollection<global::Com.Variable.Search.SearchFilter> p0)
		{
			// Replaces the filters in a single call with the contents of any managed ICollection
			// of SearchFilter, unlike AddSearchFilter, which adds one at a time.
			const string __id = "setSearchFilters.(Ljava/util/Collection;)Lcom/variable/search/ProductSearch;";
			// ToLocalJniHandle yields a local reference to a Java collection holding the managed
			// items; that reference belongs to this method.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<global::Com.Variable.Search.SearchFilter>.ToLocalJniHandle (p0);
			// The try/finally releases the collection reference even when the call fails.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the local reference is released here; whether the Java side kept the
				// collection itself, or copied it, does not depend on this step.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of setSearchTerm.
		/// </summary>
		static  Delegate cb_setSearchTerm_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSearchTerm_Ljava_lang_String_Handler ()
		{
			if (cb_setSearchTerm_Ljava_lang_String_ == null)
				cb_setSearchTerm_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSearchTerm_Ljava_lang_String_);
			return cb_setSearchTerm_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry point for a managed override of SetSearchTerm.
		/// </summary>
		static IntPtr n_SetSearchTerm_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Variable.Search.ProductSearch __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetSearchTerm (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='ProductSearch']/method[@name='setSearchTerm' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Android.Runtime.Register ("setSearchTerm", "(Ljava/lang/String;)Lcom/variable/search/ProductSearch;", "GetSetSearchTerm_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Variable.Search.ProductSearch SetSearchTerm (string p0)
		{
			// The write side of SearchTerm; it returns a ProductSearch so it can be chained.
			const string __id = "setSearchTerm.(Ljava/lang/String;)Lcom/variable/search/ProductSearch;";
			// The new string reference is released in the finally below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of setSkip.
		/// </summary>
		static  Delegate cb_setSkip_I;
#pragma warning disable 0169
		static Delegate GetSetSkip_IHandler ()
		{
			if (cb_setSkip_I == null)
				cb_setSkip_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetSkip_I);
			return cb_setSkip_I;
		}

		/// <summary>
		/// Java entry point for a managed override of SetSkip.
		/// </summary>
		static IntPtr n_SetSkip_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Variable.Search.ProductSearch __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetSkip (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='ProductSearch']/method[@name='setSkip' and count(parameter)=1 and parameter[1][@type='int']]"
		[Android.Runtime.Register ("setSkip", "(I)Lcom/variable/search/ProductSearch;", "GetSetSkip_IHandler")]
		public virtual unsafe global::Com.Variable.Search.ProductSearch SetSkip (int p0)
		{
			// The write side of Skip; together with SetLimit it selects a window of results, for
			// example skip 20 and limit 10 asks for items 21 through 30 if the Java side pages
			// that way.
			const string __id = "setSkip.(I)Lcom/variable/search/ProductSearch;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of setSortOrder.
		/// </summary>
		static  Delegate cb_setSortOrder_Ljava_util_LinkedHashMap_;
#pragma warning disable 0169
		static Delegate GetSetSortOrder_Ljava_util_LinkedHashMap_Handler ()
		{
			if (cb_setSortOrder_Ljava_util_LinkedHashMap_ == null)
				cb_setSortOrder_Ljava_util_LinkedHashMap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSortOrder_Ljava_util_LinkedHashMap_);
			return cb_setSortOrder_Ljava_util_LinkedHashMap_;
		}

		/// <summary>
		/// Java entry point for a managed override of SetSortOrder.
		/// </summary>
		static IntPtr n_SetSortOrder_Ljava_util_LinkedHashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Variable.Search.ProductSearch __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The map is wrapped as an untyped Java LinkedHashMap, so key and value types are not
			// checked on the managed side.
			global::Java.Util.LinkedHashMap p0 = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetSortOrder (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='ProductSearch']/method[@name='setSortOrder' and count(parameter)=1 and parameter[1][@type='java.util.LinkedHashMap&lt;java.lang.String, java.lang.Boolean&gt;']]"
		[Android.Runtime.Register ("setSortOrder", "(Ljava/util/LinkedHashMap;)Lcom/variable/search/ProductSearch;", "GetSetSortOrder_Ljava_util_LinkedHashMap_Handler")]
		public virtual unsafe global::Com.Variable.Search.ProductSearch SetSortOrder (global::Java.Util.LinkedHashMap p0)
		{
			// The parameter is a raw LinkedHashMap, and the Java signature expects String keys
			// with Boolean values; a LinkedHashMap keeps insertion order, so the order in which
			// keys are put is the order that Java sees.
			const string __id = "setSortOrder.(Ljava/util/LinkedHashMap;)Lcom/variable/search/ProductSearch;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null map is passed to Java as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of setTargetIlluminant.
		/// </summary>
		static  Delegate cb_setTargetIlluminant_Lcom_variable_color_Illuminants_;
#pragma warning disable 0169
		static Delegate GetSetTargetIlluminant_Lcom_variable_color_Illuminants_Handler ()
		{
			if (cb_setTargetIlluminant_Lcom_variable_color_Illuminants_ == null)
				cb_setTargetIlluminant_Lcom_variable_color_Illuminants_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTargetIlluminant_Lcom_variable_color_Illuminants_);
			return cb_setTargetIlluminant_Lcom_variable_color_Illuminants_;
		}

		/// <summary>
		/// Java entry point for a managed override of SetTargetIlluminant.
		/// </summary>
		static IntPtr n_SetTargetIlluminant_Lcom_variable_color_Illuminants_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Variable.Search.ProductSearch __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Variable.Color.Illuminants p0 = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Illuminants> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetTargetIlluminant (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='ProductSearch']/method[@name='setTargetIlluminant' and count(parameter)=1 and parameter[1][@type='com.variable.color.Illuminants']]"
		[Android.Runtime.Register ("setTargetIlluminant", "(Lcom/variable/color/Illuminants;)Lcom/variable/search/ProductSearch;", "GetSetTargetIlluminant_Lcom_variable_color_Illuminants_Handler")]
		public virtual unsafe global::Com.Variable.Search.ProductSearch SetTargetIlluminant (global::Com.Variable.Color.Illuminants p0)
		{
			// The write side of TargetIlluminant; it returns a ProductSearch for chaining.
			const string __id = "setTargetIlluminant.(Lcom/variable/color/Illuminants;)Lcom/variable/search/ProductSearch;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of setTargetObserver.
		/// </summary>
		static  Delegate cb_setTargetObserver_Lcom_variable_color_Observer_;
#pragma warning disable 0169
		static Delegate GetSetTargetObserver_Lcom_variable_color_Observer_Handler ()
		{
			if (cb_setTargetObserver_Lcom_variable_color_Observer_ == null)
				cb_setTargetObserver_Lcom_variable_color_Observer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTargetObserver_Lcom_variable_color_Observer_);
			return cb_setTargetObserver_Lcom_variable_color_Observer_;
		}

		/// <summary>
		/// Java entry point for a managed override of SetTargetObserver.
		/// </summary>
		static IntPtr n_SetTargetObserver_Lcom_variable_color_Observer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Variable.Search.ProductSearch __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Variable.Color.Observer p0 = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Observer> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetTargetObserver (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='ProductSearch']/method[@name='setTargetObserver' and count(parameter)=1 and parameter[1][@type='com.variable.color.Observer']]"
		[Android.Runtime.Register ("setTargetObserver", "(Lcom/variable/color/Observer;)Lcom/variable/search/ProductSearch;", "GetSetTargetObserver_Lcom_variable_color_Observer_Handler")]
		public virtual unsafe global::Com.Variable.Search.ProductSearch SetTargetObserver (global::Com.Variable.Color.Observer p0)
		{
			// The write side of TargetObserver; it returns a ProductSearch for chaining.
			const string __id = "setTargetObserver.(Lcom/variable/color/Observer;)Lcom/variable/search/ProductSearch;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Hides the inherited class_ref so that code in this assembly gets the JNI class handle of
		/// ProductSearch itself rather than that of a base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The handle comes from the peer type held by _members, so it stays valid as long
				// as _members does.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The single table through which every call in this class is resolved; it is built from
		/// the JNI class name, which must match the Java class exactly, together with the managed
		/// type it binds.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/variable/search/ProductSearch", typeof (global::Com.Variable.Search.ProductSearch));
		/// <summary>
		/// Gives the runtime this class's member table instead of the base class's, so that method
		/// lookups resolve against ProductSearch.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Reports the JNI class this binding covers; together with ThresholdType it lets the
		/// runtime tell this class apart from a managed subclass when choosing how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type that this binding covers, taken from the same member table.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, for example when
		/// GetObject meets a ProductSearch returned from Java; the transfer flag says whether the
		/// wrapper takes over the reference.
		/// </summary>
		protected ProductSearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.variable.search']/class[@name='ProductSearch']/constructor[@name='ProductSearch' and count(parameter)=0]"
		[Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ProductSearch () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java object already exists for this peer, so no
			// second Java instance must be created.
			if (Handle != IntPtr.Zero)
				return;

			// The JNI signature of the Java no-argument constructor.
			const string __id = "()V";
			try {
				// Passes the runtime type of this, so that a managed subclass gets an instance of
				// its own Java class rather than a plain ProductSearch.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Binds the new Java object to this peer before its constructor runs, so that Java
				// calls made during construction can find the managed object.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object that has already been allocated,
				// completing the two-step creation started above.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

	}
}
