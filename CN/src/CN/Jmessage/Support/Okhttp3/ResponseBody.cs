/*
 * Abstract managed peer for the Java class ResponseBody. It declares no methods, so it only types
 * references that arrive from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Support.Okhttp3 {

	[global::Android.Runtime.Register ("cn/jmessage/support/okhttp3/ResponseBody", DoNotGenerateAcw=true)]
	public abstract class ResponseBody : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/okhttp3/ResponseBody", typeof (ResponseBody));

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
		/// The protected constructor lets a subclass wrap a Java reference, and transfer decides
		/// whether the wrapper owns that handle.
		/// </summary>
		protected ResponseBody (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
