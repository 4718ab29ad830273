using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Callback {
	/// <summary>
	/// <para>Callback interface for downloading thumb image in message and getting thumb file path in message. It is recommended to only use the download as needed to save bandwidth.</para>
	/// </summary>
	/// <remarks>
	///  <para>Callback interface for downloading thumb image in message and getting thumb file path in message. It is recommended to only use the download as needed to save bandwidth.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/callback/DownloadCompletionCallback", DoNotGenerateAcw=true)]
	internal class DownloadCompletionCallbackInvoker : DownloadCompletionCallback {

		/// <summary>
		/// Wraps an existing Java DownloadCompletionCallback so managed code can call it. The
		/// transfer argument decides who owns the handle.
		/// </summary>
		public DownloadCompletionCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// This Invoker has its own _members keyed to the Invoker type, so the runtime reports it
		/// as the managed peer.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='DownloadCompletionCallback']/method[@name='onComplete' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.io.File']]"
		[Register ("onComplete", "(ILjava/lang/String;Ljava/io/File;)V", "GetOnComplete_ILjava_lang_String_Ljava_io_File_Handler")]
		public override unsafe void OnComplete (int p0, string? p1, global::Java.IO.File? p2)
		{
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The slots follow "(ILjava/lang/String;Ljava/io/File;)V": the int code, the
				// String description and the File, with a void return.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// A null File is sent to Java as a JNI null. A non-null File passes its existing
				// handle, and no new reference is made.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onComplete.(ILjava/lang/String;Ljava/io/File;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the File wrapper reachable until the Java call has returned, so its handle
				// is not released during the call.
				global::System.GC.KeepAlive (p2);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/callback/DownloadCompletionCallback", typeof (DownloadCompletionCallbackInvoker));
	}
}
