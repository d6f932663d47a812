/*
 * Exposes the Java SearchFilterSet class to managed code as a sealed wrapper, so unlike
 * SearchFilter it has no callback methods for Java to call into. Every member forwards to Java
 * through _members with a "name.signature" key: strings are marshalled with NewString and
 * collections with JavaCollection into local references that finally blocks delete, and returned
 * references are handed to their wrappers with TransferLocalRef. Four collection properties read
 * filter groups and keys, two methods look up a single filter or its selected values by string,
 * and Add, Remove and Initialize pass an IOnSearchFilterFetchListener by handle.
 * IsInspirationsFilterSet and PreferOnline take a bool and return a SearchFilterSet wrapper.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;


namespace Com.Variable.Search {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.variable.search']/class[@name='SearchFilterSet']"
	[global::Android.Runtime.Register ("com/variable/search/SearchFilterSet", DoNotGenerateAcw=true)]
	public sealed class SearchFilterSet : global::Java.Lang.Object {
		/// <summary>
		/// Per-type JNI binding shared by every member; it caches the Java class and method IDs
		/// looked up by "name.signature" strings.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/variable/search/SearchFilterSet", typeof (SearchFilterSet));

		/// <summary>
		/// Raw JNI handle of the Java SearchFilterSet class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Routes the base Java.Lang.Object's JNI work through this type's binding.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Declared Java class and managed type, which the runtime compares with an instance's
		/// actual type when choosing how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; being internal, only this assembly can call it
		/// directly.
		/// </summary>
		internal SearchFilterSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Reads getAllFilters and wraps the returned java.util.Collection as
		/// ICollection&lt;SearchFilter&gt;; TransferLocalRef gives the wrapper ownership of the
		/// local reference, so nothing is deleted here.
		/// </summary>
		public unsafe global::System.Collections.Generic.ICollection<global::Com.Variable.Search.SearchFilter> AllFilters {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='SearchFilterSet']/method[@name='getAllFilters' and count(parameter)=0]"
			[Register ("getAllFilters", "()Ljava/util/Collection;", "GetGetAllFiltersHandler")]
			get {
				// Lookup key for getAllFilters with its JNI signature.
				const string __id = "getAllFilters.()Ljava/util/Collection;";
			
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaCollection<global::Com.Variable.Search.SearchFilter>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same marshalling as AllFilters, for the getAvailableFilters result.
		/// </summary>
		public unsafe global::System.Collections.Generic.ICollection<global::Com.Variable.Search.SearchFilter> AvailableFilters {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='SearchFilterSet']/method[@name='getAvailableFilters' and count(parameter)=0]"
			[Register ("getAvailableFilters", "()Ljava/util/Collection;", "GetGetAvailableFiltersHandler")]
			get {
				const string __id = "getAvailableFilters.()Ljava/util/Collection;";
			
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaCollection<global::Com.Variable.Search.SearchFilter>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Elements of the returned collection are read as strings rather than SearchFilter
		/// wrappers.
		/// </summary>
		public unsafe global::System.Collections.Generic.ICollection<string> AvailableKeys {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='SearchFilterSet']/method[@name='getAvailableKeys' and count(parameter)=0]"
			[Register ("getAvailableKeys", "()Ljava/util/Collection;", "GetGetAvailableKeysHandler")]
			get {
				const string __id = "getAvailableKeys.()Ljava/util/Collection;";
			
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaCollection<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same marshalling as AllFilters, for getSelectedFilters.
		/// </summary>
		public unsafe global::System.Collections.Generic.ICollection<global::Com.Variable.Search.SearchFilter> SelectedFilters {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='SearchFilterSet']/method[@name='getSelectedFilters' and count(parameter)=0]"
			[Register ("getSelectedFilters", "()Ljava/util/Collection;", "GetGetSelectedFiltersHandler")]
			get {
				const string __id = "getSelectedFilters.()Ljava/util/Collection;";
			
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaCollection<global::Com.Variable.Search.SearchFilter>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.variable.search']/class[@name='SearchFilterSet']/constructor[@name='SearchFilterSet' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SearchFilterSet () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java creation when this object already has a handle, so no second Java
			// instance is made for the same peer.
			if (Handle != IntPtr.Zero)
				return;

			// The no-argument Java constructor needs no argument array, so null is passed to both
			// creation steps; SetHandle binds the new reference between them so
			// FinishCreateInstance runs against this wrapper.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.variable.search']/class[@name='SearchFilterSet']/constructor[@name='SearchFilterSet' and count(parameter)=3 and parameter[1][@type='java.util.Collection&lt;com.variable.search.SearchFilter&gt;'] and parameter[2][@type='java.util.Collection&lt;com.variable.search.SearchFilter&gt;'] and parameter[3][@type='java.util.Collection&lt;com.variable.search.SearchFilter&gt;']]"
		[Register (".ctor", "(Ljava/util/Collection;Ljava/util/Collection;Ljava/util/Collection;)V", "")]
		public unsafe SearchFilterSet (global::System.Collections.Generic.ICollection<global::Com.Variable.Search.SearchFilter> p0, global::System.Collections.Generic.ICollection<global::Com.Variable.Search.SearchFilter> p1, global::System.Collections.Generic.ICollection<global::Com.Variable.Search.SearchFilter> p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Each collection gets its own local Java reference; p0, p1 and p2 keep their order as
			// the three constructor arguments, and all three references are deleted in the finally
			// block.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<global::Com.Variable.Search.SearchFilter>.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaCollection<global::Com.Variable.Search.SearchFilter>.ToLocalJniHandle (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaCollection<global::Com.Variable.Search.SearchFilter>.ToLocalJniHandle (p2);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Two-step creation keyed on the three-collection signature, with SetHandle
				// between StartCreateInstance and FinishCreateInstance as in the no-argument
				// constructor.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Collection;Ljava/util/Collection;Ljava/util/Collection;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Collection;Ljava/util/Collection;Ljava/util/Collection;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='SearchFilterSet']/method[@name='add' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.variable.search.OnSearchFilterFetchListener']]"
		[Register ("add", "(Ljava/lang/String;Ljava/lang/String;Lcom/variable/search/OnSearchFilterFetchListener;)V", "")]
		public unsafe void Add (string p0, string p1, global::Com.Variable.Search.IOnSearchFilterFetchListener p2)
		{
			// Lookup key joining the Java name add to its three-argument JNI signature.
			const string __id = "add.(Ljava/lang/String;Ljava/lang/String;Lcom/variable/search/OnSearchFilterFetchListener;)V";
		
			// Both strings become local references; the listener is passed by its existing handle,
			// so the finally block deletes only these two.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// A null listener becomes a Java null; a non-null one must be a Java.Lang.Object,
				// or the cast throws InvalidCastException.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='SearchFilterSet']/method[@name='getAvailableSearchFilter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAvailableSearchFilter", "(Ljava/lang/String;)Lcom/variable/search/SearchFilter;", "")]
		public unsafe global::Com.Variable.Search.SearchFilter GetAvailableSearchFilter (string p0)
		{
			const string __id = "getAvailableSearchFilter.(Ljava/lang/String;)Lcom/variable/search/SearchFilter;";
		
			// The key string is the only argument; its local reference is released after the call
			// even if it throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the returned SearchFilter reference, passing ownership of the local
				// reference to GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Variable.Search.SearchFilter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='SearchFilterSet']/method[@name='getSelectedValues' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSelectedValues", "(Ljava/lang/String;)Ljava/util/Collection;", "")]
		public unsafe global::System.Collections.Generic.ICollection<string> GetSelectedValues (string p0)
		{
			const string __id = "getSelectedValues.(Ljava/lang/String;)Ljava/util/Collection;";
		
			// Converts the key to a Java string for getSelectedValues and releases it in the
			// finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned Java collection is wrapped as ICollection<string>, taking over its
				// local reference.
				return global::Android.Runtime.JavaCollection<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='SearchFilterSet']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='com.variable.search.OnSearchFilterFetchListener']]"
		[Register ("initialize", "(Lcom/variable/search/OnSearchFilterFetchListener;)V", "")]
		public unsafe void Initialize (global::Com.Variable.Search.IOnSearchFilterFetchListener p0)
		{
			const string __id = "initialize.(Lcom/variable/search/OnSearchFilterFetchListener;)V";
		
			// Only a listener handle is passed, so no local reference is created and no finally
			// block is needed.
			var __args = stackalloc JniArgumentValue [1];
			// Null maps to a Java null; otherwise the listener must be a Java.Lang.Object for the
			// cast to succeed.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='SearchFilterSet']/method[@name='isInspirationsFilterSet' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("isInspirationsFilterSet", "(Z)Lcom/variable/search/SearchFilterSet;", "")]
		public unsafe global::Com.Variable.Search.SearchFilterSet IsInspirationsFilterSet (bool p0)
		{
			const string __id = "isInspirationsFilterSet.(Z)Lcom/variable/search/SearchFilterSet;";
		
			var __args = stackalloc JniArgumentValue [1];
			// The bool goes to Java directly as a jboolean value, with nothing to release
			// afterwards.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// Wraps whatever SearchFilterSet reference Java returns, taking ownership of the local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Com.Variable.Search.SearchFilterSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='SearchFilterSet']/method[@name='preferOnline' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("preferOnline", "(Z)Lcom/variable/search/SearchFilterSet;", "")]
		public unsafe global::Com.Variable.Search.SearchFilterSet PreferOnline (bool p0)
		{
			const string __id = "preferOnline.(Z)Lcom/variable/search/SearchFilterSet;";
		
			var __args = stackalloc JniArgumentValue [1];
			// Same marshalling as IsInspirationsFilterSet: a bool argument in, a SearchFilterSet
			// wrapper out.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// Ownership of the returned local reference passes to the wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Variable.Search.SearchFilterSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/class[@name='SearchFilterSet']/method[@name='remove' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.variable.search.OnSearchFilterFetchListener']]"
		[Register ("remove", "(Ljava/lang/String;Ljava/lang/String;Lcom/variable/search/OnSearchFilterFetchListener;)V", "")]
		public unsafe void Remove (string p0, string p1, global::Com.Variable.Search.IOnSearchFilterFetchListener p2)
		{
			// Marshals exactly like Add: two strings as local references deleted in finally and
			// the listener by handle.
			const string __id = "remove.(Ljava/lang/String;Ljava/lang/String;Lcom/variable/search/OnSearchFilterFetchListener;)V";
		
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Null listener becomes Java null; a non-null one needs to be a Java.Lang.Object
				// for its handle to be read.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both string references are released even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}
