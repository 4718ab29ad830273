using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Callback {
	/// <summary>
	/// <para>Callback interface of downloading user avatar. Use downloadAvatarAsync of UserInfo instance to call this callback interface.</para>
	/// </summary>
	/// <remarks>
	///  <para>Callback interface of downloading user avatar. Use downloadAvatarAsync of UserInfo instance to call this callback interface.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/callback/DownloadAvatarCallback", DoNotGenerateAcw=true)]
	internal class DownloadAvatarCallbackInvoker : DownloadAvatarCallback {

		/// <summary>
		/// Wraps a Java DownloadAvatarCallback that already exists so managed code can invoke it.
		/// The transfer argument decides who owns the handle.
		/// </summary>
		public DownloadAvatarCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='DownloadAvatarCallback']/method[@name='gotResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.io.File']]"
		[Register ("gotResult", "(ILjava/lang/String;Ljava/io/File;)V", "GetGotResult_ILjava_lang_String_Ljava_io_File_Handler")]
		public override unsafe void GotResult (int p0, string? p1, global::Java.IO.File? p2)
		{
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The slots follow "(ILjava/lang/String;Ljava/io/File;)V": an int, a String and a
				// File, returning void.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// A null File is sent as a JNI null (IntPtr.Zero). Otherwise the wrapper's
				// existing handle is passed without creating a new reference.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("gotResult.(ILjava/lang/String;Ljava/io/File;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the managed File wrapper alive until the Java call returns, so its handle
				// is not released while Java still uses it.
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// This _members is keyed to the Invoker type, so the Invoker reports itself as the managed
		/// peer.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/callback/DownloadAvatarCallback", typeof (DownloadAvatarCallbackInvoker));
	}
}
