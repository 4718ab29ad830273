/*
 * Abstract managed peer for the Java class RequestBody. A managed subclass must supply
 * ContentType, while ContentLength calls the Java contentLength method through the cached member
 * table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Support.Okhttp3 {

	[global::Android.Runtime.Register ("cn/jmessage/support/okhttp3/RequestBody", DoNotGenerateAcw=true)]
	public abstract class RequestBody : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/okhttp3/RequestBody", typeof (RequestBody));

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

		protected RequestBody (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The empty third Register argument means no callback handler is registered for this
		/// method.
		/// </summary>
		[Register ("contentType", "()Lcn/jmessage/support/okhttp3/MediaType;", "")]
		public abstract global::CN.Jmessage.Support.Okhttp3.MediaType ContentType ();

		[Register ("contentLength", "()J", "")]
		public virtual unsafe long ContentLength ()
		{
			// The id joins the Java method name with its JNI signature; ()J means no arguments and
			// a Java long result.
			const string __id = "contentLength.()J";
			try {
				// The call is virtual, so a Java subclass's override of contentLength is the one
				// that runs. With no arguments, the argument pointer is null.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}
}
