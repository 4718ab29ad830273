/*
 * Lets managed code receive gotResult callbacks for a group-information request. Subclasses
 * implement the three-argument GotResult, which receives an int status, a string and a GroupInfo
 * wrapper. The inherited two-argument GotResult is forwarded to the Java implementation. Calls and
 * class lookups all go through the static _members table, which binds this type to its Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Callback {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetGroupInfoCallback']"
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/callback/GetGroupInfoCallback", DoNotGenerateAcw=true)]
	public abstract class GetGroupInfoCallback : global::CN.Jpush.IM.Api.BasicCallback {
		/// <summary>
		/// One JniPeerMembers instance per bound class, keyed by the Java class name; GotResult
		/// resolves its Java method ID through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/callback/GetGroupInfoCallback", typeof (GetGroupInfoCallback));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base Java.Lang.Object the class this binding
		/// stops at. Calls made from a managed subclass are then routed to the Java implementation
		/// instead of back into the managed override, which would recurse.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected GetGroupInfoCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetGroupInfoCallback']/method[@name='gotResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("gotResult", "(ILjava/lang/String;)V", "")]
		public override unsafe void GotResult (int p0, string p1)
		{
			// The managed string becomes a JNI local reference. The finally block deletes it even
			// if the Java call throws, so repeated callbacks do not fill the local reference
			// table.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("gotResult.(ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetGroupInfoCallback']/method[@name='gotResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='cn.jpush.im.android.api.model.GroupInfo']]"
		[Register ("gotResult", "(ILjava/lang/String;Lcn/jpush/im/android/api/model/GroupInfo;)V", "GetGotResult_ILjava_lang_String_Lcn_jpush_im_android_api_model_GroupInfo_Handler")]
		public abstract void GotResult (int p0, string p1, global::CN.Jpush.IM.Android.Api.Model.GroupInfo p2);
	}
}
