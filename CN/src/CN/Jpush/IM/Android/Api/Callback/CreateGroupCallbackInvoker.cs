using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Callback {
	/// <summary>
	/// <para>Callback interface for establishing a new conversation. (Group chat)</para>
	/// </summary>
	/// <remarks>
	///  <para>Callback interface for establishing a new conversation. (Group chat)</para>
	/// </remarks>
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/callback/CreateGroupCallback", DoNotGenerateAcw=true)]
	internal class CreateGroupCallbackInvoker : CreateGroupCallback {

		/// <summary>
		/// Wraps a Java object that already exists, such as one handed over from Java, so managed
		/// code can call it. The transfer argument decides who owns the handle.
		/// </summary>
		public CreateGroupCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// This Invoker has its own _members keyed to the Invoker type, so the runtime reports
			// it as the managed peer.
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='CreateGroupCallback']/method[@name='gotResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[Register ("gotResult", "(ILjava/lang/String;J)V", "GetGotResult_ILjava_lang_String_JHandler")]
		public override unsafe void GotResult (int p0, string? p1, long p2)
		{
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				// InvokeAbstractVoidMethod dispatches to the Java class that implements gotResult.
				// Managed code calling this reaches Java, not a managed override.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("gotResult.(ILjava/lang/String;J)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/callback/CreateGroupCallback", typeof (CreateGroupCallbackInvoker));
	}
}
