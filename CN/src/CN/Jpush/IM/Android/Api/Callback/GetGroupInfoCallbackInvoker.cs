/*
 * Wraps a Java gotResult callback object, reached through its JNI handle, so managed code can call
 * its three-argument gotResult. The int, the string and the GroupInfo are turned into JNI
 * arguments and passed to the Java method, and the temporary Java string is released afterwards.
 */
using System;

using Android.Runtime;
using Java.Interop;

using CN.Jpush.IM.Api;
using CN.Jpush.IM.Android.Api.Model;

namespace CN.Jpush.IM.Android.Api.Callback
{
    [global::Android.Runtime.Register ("cn/jpush/im/android/api/callback/GetGroupInfoCallback", DoNotGenerateAcw=true)]
	internal class GetGroupInfoCallbackInvoker : GetGroupInfoCallback {

		public GetGroupInfoCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Binds the Java class name to this invoker type. JniPeerMembers and ThresholdType both
		/// read this value, and GotResult finds the Java method through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/callback/GetGroupInfoCallback", typeof (GetGroupInfoCallbackInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetGroupInfoCallback']/method[@name='gotResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='cn.jpush.im.android.api.model.GroupInfo']]"
		[Register ("gotResult", "(ILjava/lang/String;Lcn/jpush/im/android/api/model/GroupInfo;)V", "GetGotResult_ILjava_lang_String_Lcn_jpush_im_android_api_model_GroupInfo_Handler")]
		public override unsafe void GotResult (int p0, string p1, global::CN.Jpush.IM.Android.Api.Model.GroupInfo p2)
		{
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// A null GroupInfo is passed as IntPtr.Zero, which Java receives as null.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("gotResult.(ILjava/lang/String;Lcn/jpush/im/android/api/model/GroupInfo;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the GroupInfo peer from being collected until the Java call has returned,
				// so its handle stays valid for the whole call.
				GC.KeepAlive (p2);
			}
		}

	}
}
