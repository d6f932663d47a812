/*
 * Connects the Java OnSearchCompleteListener interface with C# in both directions. The invoker
 * wraps a Java listener: its OnSearchComplete converts the result list to a Java list and calls
 * the Java method, while the static n_ callback does the reverse when Java calls a managed
 * listener. The implementor is a Java object that forwards each callback to a C# event, raising
 * Handler with its stored sender and a SearchCompleteEventArgs holding the search and its results.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Variable.Search
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.variable.search']/interface[@name='OnSearchCompleteListener']"
	[Register ("com/variable/search/OnSearchCompleteListener", DoNotGenerateAcw=true)]
	internal class IOnSearchCompleteListenerInvoker : Java.Lang.Object, IOnSearchCompleteListener {
		/// <summary>
		/// Member table keyed by the Java interface name, shared by all invokers of this type.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/variable/search/OnSearchCompleteListener", typeof (IOnSearchCompleteListenerInvoker));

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

		public static IOnSearchCompleteListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnSearchCompleteListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The InvalidCastException names the handle's actual class, and it is thrown before
			// the base constructor adopts the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.variable.search.OnSearchCompleteListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnSearchCompleteListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The runtime class is kept as a global reference, since the local one from
			// GetObjectClass is deleted right away; Dispose releases the global one.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onSearchComplete_Lcom_variable_search_ProductSearch_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate that Java calls for onSearchComplete.
		/// </summary>
		static Delegate GetOnSearchComplete_Lcom_variable_search_ProductSearch_Ljava_util_List_Handler ()
		{
			if (cb_onSearchComplete_Lcom_variable_search_ProductSearch_Ljava_util_List_ == null)
				cb_onSearchComplete_Lcom_variable_search_ProductSearch_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSearchComplete_Lcom_variable_search_ProductSearch_Ljava_util_List_);
			return cb_onSearchComplete_Lcom_variable_search_ProductSearch_Ljava_util_List_;
		}

		static void n_OnSearchComplete_Lcom_variable_search_ProductSearch_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Variable.Search.IOnSearchCompleteListener __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.IOnSearchCompleteListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Variable.Search.ProductSearch? p0 = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.ProductSearch> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Neither wrapper takes ownership, since both references belong to the calling Java
			// frame.
			global::System.Collections.Generic.IList<global::Com.Variable.Product.SearchResult>? p1 = JavaList<global::Com.Variable.Product.SearchResult>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSearchComplete (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onSearchComplete_Lcom_variable_search_ProductSearch_Ljava_util_List_;
		public unsafe void OnSearchComplete (global::Com.Variable.Search.ProductSearch? p0, global::System.Collections.Generic.IList<global::Com.Variable.Product.SearchResult>? p1)
		{
			// The method ID is resolved against the object's runtime class on first use and reused
			// after that.
			if (id_onSearchComplete_Lcom_variable_search_ProductSearch_Ljava_util_List_ == IntPtr.Zero)
				id_onSearchComplete_Lcom_variable_search_ProductSearch_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onSearchComplete", "(Lcom/variable/search/ProductSearch;Ljava/util/List;)V");
			// This method creates the Java list local reference and deletes it once the Java call
			// has returned.
			IntPtr native_p1 = JavaList<global::Com.Variable.Product.SearchResult>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			// A null search is sent as a zero handle, which Java sees as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (  ((global::Java.Lang.Object) this).Handle, id_onSearchComplete_Lcom_variable_search_ProductSearch_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}

	/// <summary>
	/// Holds the two callback arguments as given; either may be null.
	/// </summary>
	public class SearchCompleteEventArgs : global::System.EventArgs {

		public SearchCompleteEventArgs (global::Com.Variable.Search.ProductSearch? p0, global::System.Collections.Generic.IList<global::Com.Variable.Product.SearchResult>? p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
		public global::Com.Variable.Search.ProductSearch? P0 {
			get {
				return p0;
			}
		}
		public global::System.Collections.Generic.IList<global::Com.Variable.Product.SearchResult>? P1 {
			get {
				return p1;
			}
		}

		global::Com.Variable.Search.ProductSearch p0;
		global::System.Collections.Generic.IList<global::Com.Variable.Product.SearchResult> p1;
	}

	/// <summary>
	/// Java-visible listener that turns each onSearchComplete call into a C# event.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/variable/search/OnSearchCompleteListenerImplementor")]
	internal sealed class IOnSearchCompleteListenerImplementor : global::Java.Lang.Object, global::Com.Variable.Search.IOnSearchCompleteListener {
		object sender;

		/// <summary>
		/// The Java object is made first and its local reference handed to the base constructor;
		/// FinishCreateInstance then completes construction once this peer owns the handle.
		/// </summary>
		public IOnSearchCompleteListenerImplementor (object sender) :
			base (JNIEnv.StartCreateInstance ("mono/com/variable/search/OnSearchCompleteListenerImplementor", "()V", new JValue [] {}), JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V", new JValue [] {});
			this.sender = sender;
		}

		/// <summary>
		/// Public field that holds the subscribers; while it is null, callbacks are dropped.
		/// </summary>
		public EventHandler<global::Com.Variable.Search.SearchCompleteEventArgs>? Handler;
		public void OnSearchComplete (global::Com.Variable.Search.ProductSearch? p0, global::System.Collections.Generic.IList<global::Com.Variable.Product.SearchResult>? p1)
		{
			// Reading Handler into a local once means an unsubscribe between the null check and
			// the call cannot cause a NullReferenceException.
			EventHandler<global::Com.Variable.Search.SearchCompleteEventArgs>? __h = Handler;
			if (__h != null)
				__h (sender, new global::Com.Variable.Search.SearchCompleteEventArgs (p0, p1));
		}

		/// <summary>
		/// True when no subscriber remains, meaning the implementor would forward nothing.
		/// </summary>
		internal static bool __IsEmpty (IOnSearchCompleteListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
