/*
 * Concrete wrapper for Java FileAsyncHttpResponseHandler objects whose managed type is the
 * abstract class, so such instances can still be wrapped and called from C#. It only adopts
 * existing handles. It implements the two abstract File-based callbacks by invoking the Java
 * methods through its own peer table, marshalling the header array into a temporary Java array and
 * back.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Loopj.Android.Jpush.Http {
	[global::Android.Runtime.Register ("com/loopj/android/jpush/http/FileAsyncHttpResponseHandler", DoNotGenerateAcw=true)]
	internal class FileAsyncHttpResponseHandlerInvoker : FileAsyncHttpResponseHandler {

		/// <summary>
		/// Only constructor: it adopts an existing Java handle, so this type never creates Java
		/// objects itself.
		/// </summary>
		public FileAsyncHttpResponseHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A table of its own keyed to the invoker type, so ManagedPeerType reports this class
		/// rather than the abstract base.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/loopj/android/jpush/http/FileAsyncHttpResponseHandler", typeof (FileAsyncHttpResponseHandlerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		// Metadata.xml XPath method reference: path="/android-signature/class[@name='FileAsyncHttpResponseHandler']/method[@name='onFailure' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='java.lang.Throwable'] and parameter[4][@type='java.io.File']]"
		[global::Android.Runtime.Register ("onFailure", "(I[Lorg/apache/http/Header;Ljava/lang/Throwable;Ljava/io/File;)V", "GetOnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_io_File_Handler")]
		public override unsafe void OnFailure (int p0, global::Org.Apache.Http.IHeader[] p1, global::Java.Lang.Throwable p2, global::Java.IO.File p3)
		{
			// Copies the headers into a temporary Java array and passes the Throwable and File as
			// handles, using zero for null. It invokes the Java method as abstract, which
			// dispatches to whatever the Java object implements. In finally, the header array is
			// copied back and its local reference is deleted.
			const string __id = "onFailure.(I[Lorg/apache/http/Header;Ljava/lang/Throwable;Ljava/io/File;)V";
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray<global::Org.Apache.Http.IHeader> (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/android-signature/class[@name='FileAsyncHttpResponseHandler']/method[@name='onSuccess' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='java.io.File']]"
		[global::Android.Runtime.Register ("onSuccess", "(I[Lorg/apache/http/Header;Ljava/io/File;)V", "GetOnSuccess_IarrayLorg_apache_http_Header_Ljava_io_File_Handler")]
		public override unsafe void OnSuccess (int p0, global::Org.Apache.Http.IHeader[] p1, global::Java.IO.File p2)
		{
			// Same marshalling as OnFailure, with status, headers and File as the three arguments.
			const string __id = "onSuccess.(I[Lorg/apache/http/Header;Ljava/io/File;)V";
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray<global::Org.Apache.Http.IHeader> (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

	}
}
