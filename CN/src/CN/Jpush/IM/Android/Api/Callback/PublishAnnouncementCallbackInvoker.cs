/*
 * Concrete wrapper for Java PublishAnnouncementCallback objects that have no managed subclass. It
 * lets managed code deliver a full publish result into such an object. The abstract four-argument
 * GotResult is forwarded to Java. Only the string gets a new local reference, and the two model
 * objects are passed through their existing handles.
 */
using System;

namespace CN.Jpush.IM.Android.Api.Callback
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='PublishAnnouncementCallback']"
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/callback/PublishAnnouncementCallback", DoNotGenerateAcw=true)]
	internal class PublishAnnouncementCallbackInvoker : PublishAnnouncementCallback {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("cn/jpush/im/android/api/callback/PublishAnnouncementCallback", typeof (PublishAnnouncementCallbackInvoker));

		/// <summary>
		/// Wraps an existing handle only; this class creates no Java objects.
		/// </summary>
		public PublishAnnouncementCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='PublishAnnouncementCallback']/method[@name='gotResult' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='cn.jpush.im.android.api.model.GroupAnnouncement'] and parameter[4][@type='cn.jpush.im.android.api.model.Message']]"
		[global::Android.Runtime.Register ("gotResult", "(ILjava/lang/String;Lcn/jpush/im/android/api/model/GroupAnnouncement;Lcn/jpush/im/android/api/model/Message;)V", "GetGotResult_ILjava_lang_String_Lcn_jpush_im_android_api_model_GroupAnnouncement_Lcn_jpush_im_android_api_model_Message_Handler")]
		public override unsafe void GotResult (int p0, string? p1, global::CN.Jpush.IM.Android.Api.Model.GroupAnnouncement? p2, global::CN.Jpush.IM.Android.Api.Model.Message? p3)
		{
			// Only the message needs a new local reference, and it is freed in finally.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// Each model argument goes to Java through its current handle, or as zero when it
				// is null, so no extra references are made.
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : p3.Handle);
				// Virtual dispatch to whatever Java class implements the four-argument gotResult.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("gotResult.(ILjava/lang/String;Lcn/jpush/im/android/api/model/GroupAnnouncement;Lcn/jpush/im/android/api/model/Message;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Java received only raw handles for p2 and p3, so both wrappers are kept alive
				// until the call has returned. Collecting either one earlier could release its
				// reference while Java still uses it.
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

	}
}
