/*
 * Sealed managed peer for the Java okio Buffer class, with no members of its own.
 * ForwardingSink.Write takes it as the buffer argument that it passes to the Java write method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Support.Okio {

	[global::Android.Runtime.Register ("cn/jmessage/support/okio/Buffer", DoNotGenerateAcw=true)]
	public sealed class Buffer : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/okio/Buffer", typeof (Buffer));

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
		/// Wraps an incoming Java Buffer reference, as happens in the write callback when Java
		/// passes a buffer to managed code.
		/// </summary>
		internal Buffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
