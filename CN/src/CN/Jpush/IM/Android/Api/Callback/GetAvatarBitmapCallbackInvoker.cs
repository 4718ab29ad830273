using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Callback {
	/// <summary>
	/// <para>Callback interface of downloading user thumb avatar. Use getSmallAvatarBitmapAsync or getBigAvatarBitmapAsync of UserInfo instance to call the callback interface.</para>
	/// </summary>
	/// <remarks>
	///  <para>Callback interface of downloading user thumb avatar. Use getSmallAvatarBitmapAsync or getBigAvatarBitmapAsync of UserInfo instance to call the callback interface.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/callback/GetAvatarBitmapCallback", DoNotGenerateAcw=true)]
	internal class GetAvatarBitmapCallbackInvoker : GetAvatarBitmapCallback {

		/// <summary>
		/// Wraps an existing Java GetAvatarBitmapCallback so managed code can call it. The transfer
		/// argument decides who owns the handle.
		/// </summary>
		public GetAvatarBitmapCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// This _members is keyed to the Invoker type, so the Invoker reports itself as the managed
		/// peer.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetAvatarBitmapCallback']/method[@name='gotResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.graphics.Bitmap']]"
		[Register ("gotResult", "(ILjava/lang/String;Landroid/graphics/Bitmap;)V", "GetGotResult_ILjava_lang_String_Landroid_graphics_Bitmap_Handler")]
		public override unsafe void GotResult (int p0, string? p1, global::Android.Graphics.Bitmap? p2)
		{
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The slots follow "(ILjava/lang/String;Landroid/graphics/Bitmap;)V": an int, a
				// String and a Bitmap, returning void.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// A null Bitmap is sent as a JNI null. Otherwise the wrapper's existing handle is
				// passed, and no new reference is created.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("gotResult.(ILjava/lang/String;Landroid/graphics/Bitmap;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the Bitmap wrapper alive until the Java call returns, so its handle cannot
				// be released while Java is still using it.
				global::System.GC.KeepAlive (p2);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/callback/GetAvatarBitmapCallback", typeof (GetAvatarBitmapCallbackInvoker));
	}
}
