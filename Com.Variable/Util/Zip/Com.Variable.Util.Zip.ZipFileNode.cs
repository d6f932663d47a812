/*
 * Wraps the Java ZipFileNode class: a constructor that takes a string and a File, plus static All
 * and Find methods. The constructor creates the Java object through the shared _members table. The
 * static methods convert their arguments to JNI references, call the Java method by name and
 * signature, and wrap the result, freeing any local reference they created in finally blocks.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Variable.Util.Zip
{
	[global::Android.Runtime.Register ("com/variable/util/zip/ZipFileNode", DoNotGenerateAcw=true)]
	public class ZipFileNode : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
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

		protected ZipFileNode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.variable.util.zip']/class[@name='ZipFileNode']/constructor[@name='ZipFileNode' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.File']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/io/File;)V", "")]
		public unsafe ZipFileNode (string? p0, global::Java.IO.File? p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means the Java object was already bound, so no second one
			// is made.
			if (Handle != IntPtr.Zero)
				return;

			// The string becomes a Java string local reference, deleted in the finally block even
			// if construction throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Passing the runtime type lets a C# subclass be created as its own Java type; the
				// handle is bound to this peer before FinishCreateInstance runs the Java
				// constructor with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/io/File;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/io/File;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.util.zip']/class[@name='ZipFileNode']/method[@name='all' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[global::Android.Runtime.Register ("all", "(Ljava/io/File;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Com.Variable.Util.Zip.ZipFileNode> All (global::Java.IO.File? p0)
		{
			const string __id = "all.(Ljava/io/File;)Ljava/util/List;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// A null Java result gives null rather than an empty list; otherwise the list wrapper
			// owns the local reference.
			return __rm.Handle == IntPtr.Zero ? null : JavaList<global::Com.Variable.Util.Zip.ZipFileNode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.util.zip']/class[@name='ZipFileNode']/method[@name='find' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.util.zip.ZipEntry']]"
		[global::Android.Runtime.Register ("find", "(Ljava/util/List;Ljava/util/zip/ZipEntry;)Lcom/variable/util/zip/ZipFileNode;", "")]
		public static unsafe global::Com.Variable.Util.Zip.ZipFileNode? Find (global::System.Collections.Generic.IList<global::Com.Variable.Util.Zip.ZipFileNode>? p0, global::Java.Util.Zip.ZipEntry? p1)
		{
			const string __id = "find.(Ljava/util/List;Ljava/util/zip/ZipEntry;)Lcom/variable/util/zip/ZipFileNode;";
			// The managed list is turned into a Java list local reference for the call and freed
			// in finally whether or not the call throws.
			IntPtr native_p0 = JavaList<global::Com.Variable.Util.Zip.ZipFileNode>.ToLocalJniHandle (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject returns null for a zero handle, so Find yields null when no node comes
				// back; otherwise it takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Variable.Util.Zip.ZipFileNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Member table keyed by the Java class name, used by the constructor and both static
		/// methods.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/variable/util/zip/ZipFileNode", typeof (ZipFileNode));
	}
}
