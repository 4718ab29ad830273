/*
 * Gives managed code a wrapper for the Java ProxyConfiguration class, which the storage
 * Configuration's Proxy field and builder method pass across JNI. It exposes no fields or methods,
 * and only the internal constructor creates instances, from an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Support.Qiniu.Android.Http {

	[global::Android.Runtime.Register ("cn/jmessage/support/qiniu/android/http/ProxyConfiguration", DoNotGenerateAcw=true)]
	public sealed class ProxyConfiguration : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/qiniu/android/http/ProxyConfiguration", typeof (ProxyConfiguration));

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

		internal ProxyConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
