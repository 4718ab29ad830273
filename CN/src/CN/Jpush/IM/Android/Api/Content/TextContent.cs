/*
 * Binds the Java TextContent message body. It supplies the two abstract members of MessageContent
 * by calling the Java cancelDownload and needAutoDownloadWhenRecv on the wrapped object through
 * its own member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Content {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='TextContent']"
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/content/TextContent", DoNotGenerateAcw=true)]
	public class TextContent : global::CN.Jpush.IM.Android.Api.Content.MessageContent {
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/content/TextContent", typeof (TextContent));

		/// <summary>
		/// Hides MessageContent.class_ref, so this type reports the TextContent Java class.
		/// </summary>
		internal static new IntPtr class_ref {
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

		protected TextContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("cancelDownload", "(Lcn/jpush/im/android/api/model/Message;)V", "")]
		public override unsafe void CancelDownload (global::CN.Jpush.IM.Android.Api.Model.Message p0)
		{
			const string __id = "cancelDownload.(Lcn/jpush/im/android/api/model/Message;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Message may be null; it is then sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("needAutoDownloadWhenRecv", "()Z", "")]
		public override unsafe bool NeedAutoDownloadWhenRecv ()
		{
			const string __id = "needAutoDownloadWhenRecv.()Z";
			try {
				// The boolean comes straight from Java. Nothing is stored on the managed side, so
				// each read makes a new JNI call.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}
}
