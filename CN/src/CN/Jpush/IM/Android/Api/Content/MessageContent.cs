/*
 * Abstract base binding for Java message bodies. Subclasses supply CancelDownload and
 * NeedAutoDownloadWhenRecv, while SetStringExtra and ToJson are shared and call straight into the
 * Java object. Strings cross the boundary as JNI local references that are created before each
 * call and released after it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Content {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='MessageContent']"
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/content/MessageContent", DoNotGenerateAcw=true)]
	public abstract class MessageContent : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/content/MessageContent", typeof (MessageContent));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		/// <summary>
		/// Used when an existing Java object is wrapped; transfer says whether this wrapper takes
		/// over the passed reference or makes its own.
		/// </summary>
		protected MessageContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("cancelDownload", "(Lcn/jpush/im/android/api/model/Message;)V", "")]
		public abstract void CancelDownload (global::CN.Jpush.IM.Android.Api.Model.Message p0);

		[Register ("needAutoDownloadWhenRecv", "()Z", "")]
		public abstract bool NeedAutoDownloadWhenRecv ();

		[Register ("setStringExtra", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public virtual unsafe void SetStringExtra (string p0, string p1)
		{
			const string __id = "setStringExtra.(Ljava/lang/String;Ljava/lang/String;)V";
			// Both strings are converted to JNI local references and deleted in the finally block,
			// whether the Java call succeeds or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[Register ("toJson", "()Ljava/lang/String;", "")]
		public virtual unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// With TransferLocalRef, GetString takes ownership of the returned Java string
				// reference and releases it once the managed string has been produced.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
