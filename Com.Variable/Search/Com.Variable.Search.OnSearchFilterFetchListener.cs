/*
 * Connects the Java OnSearchFilterFetchListener interface with C# in both directions: the invoker
 * calls the Java onFilterFetch on a wrapped listener, the static n_ callback forwards Java calls
 * to a managed listener, and the implementor turns each call into a C# event that raises Handler
 * with its sender and a SearchFilterFetchEventArgs holding the fetched filter set. It carries one
 * argument and no list, so no list reference has to be created or freed.
 */
using System;
using Android.Runtime;

namespace Com.Variable.Search
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.variable.search']/interface[@name='OnSearchFilterFetchListener']"
	[Register ("com/variable/search/OnSearchFilterFetchListener", DoNotGenerateAcw=true)]
	internal class IOnSearchFilterFetchListenerInvoker : Java.Lang.Object, IOnSearchFilterFetchListener {
		internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/variable/search/OnSearchFilterFetchListener", typeof (IOnSearchFilterFetchListenerInvoker));

		/// <summary>
		/// Class of the Java interface itself, used only by Validate to check the handle.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static IOnSearchFilterFetchListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnSearchFilterFetchListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Fails before the base constructor adopts the handle if the object does not implement
			// the Java interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.variable.search.OnSearchFilterFetchListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnSearchFilterFetchListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Keeps the runtime class as a global reference for method ID lookups; the local one
			// is deleted at once and Dispose frees the global one.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onFilterFetch_Lcom_variable_search_SearchFilterSet_;
#pragma warning disable 0169
		/// <summary>
		/// The callback delegate is built once and cached in a static field for every later
		/// request.
		/// </summary>
		static Delegate GetOnFilterFetch_Lcom_variable_search_SearchFilterSet_Handler ()
		{
			if (cb_onFilterFetch_Lcom_variable_search_SearchFilterSet_ == null)
				cb_onFilterFetch_Lcom_variable_search_SearchFilterSet_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFilterFetch_Lcom_variable_search_SearchFilterSet_);
			return cb_onFilterFetch_Lcom_variable_search_SearchFilterSet_;
		}

		static void n_OnFilterFetch_Lcom_variable_search_SearchFilterSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Variable.Search.IOnSearchFilterFetchListener __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.IOnSearchFilterFetchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped with DoNotTransfer, since the reference stays owned by the Java caller's
			// frame.
			global::Com.Variable.Search.SearchFilterSet? p0 = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.SearchFilterSet> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFilterFetch (p0);
		}
#pragma warning restore 0169

		IntPtr id_onFilterFetch_Lcom_variable_search_SearchFilterSet_;
		public unsafe void OnFilterFetch (global::Com.Variable.Search.SearchFilterSet? p0)
		{
			// Looks up onFilterFetch on the runtime class the first time only; the signature takes
			// one SearchFilterSet and returns void.
			if (id_onFilterFetch_Lcom_variable_search_SearchFilterSet_ == IntPtr.Zero)
				id_onFilterFetch_Lcom_variable_search_SearchFilterSet_ = JNIEnv.GetMethodID (class_ref, "onFilterFetch", "(Lcom/variable/search/SearchFilterSet;)V");
			JValue* __args = stackalloc JValue [1];
			// A null filter set is passed as a zero handle, read by Java as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (  ((global::Java.Lang.Object) this).Handle, id_onFilterFetch_Lcom_variable_search_SearchFilterSet_, __args);
		}

	}

	/// <summary>
	/// Holds the fetched filter set as given, which may be null.
	/// </summary>
	public class SearchFilterFetchEventArgs : global::System.EventArgs {

		public SearchFilterFetchEventArgs (global::Com.Variable.Search.SearchFilterSet? p0)
		{
			this.p0 = p0;
		}
		public global::Com.Variable.Search.SearchFilterSet? P0 {
			get {
				return p0;
			}
		}

		global::Com.Variable.Search.SearchFilterSet p0;
	}

	[global::Android.Runtime.Register ("mono/com/variable/search/OnSearchFilterFetchListenerImplementor")]
	internal sealed class IOnSearchFilterFetchListenerImplementor : global::Java.Lang.Object, global::Com.Variable.Search.IOnSearchFilterFetchListener {
		object sender;

		/// <summary>
		/// Construction is split: StartCreateInstance yields a Java object whose local reference
		/// the base constructor adopts, then FinishCreateInstance completes it for the bound
		/// handle.
		/// </summary>
		public IOnSearchFilterFetchListenerImplementor (object sender) :
			base (JNIEnv.StartCreateInstance ("mono/com/variable/search/OnSearchFilterFetchListenerImplementor", "()V", new JValue [] {}), JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V", new JValue [] {});
			this.sender = sender;
		}

		public EventHandler<global::Com.Variable.Search.SearchFilterFetchEventArgs>? Handler;
		public void OnFilterFetch (global::Com.Variable.Search.SearchFilterSet? p0)
		{
			// A local copy keeps a concurrent unsubscribe from nulling Handler between the check
			// and the call.
			EventHandler<global::Com.Variable.Search.SearchFilterFetchEventArgs>? __h = Handler;
			if (__h != null)
				__h (sender, new global::Com.Variable.Search.SearchFilterFetchEventArgs (p0));
		}

		/// <summary>
		/// Reports whether Handler has no subscribers left.
		/// </summary>
		internal static bool __IsEmpty (IOnSearchFilterFetchListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
