/*
 * Gives managed code a typed handle to a Java protobuf CodedInputStream. Only the JNI class
 * plumbing is bound, and the internal constructor keeps code outside this assembly from creating
 * one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Support.Google.Protobuf {

	[global::Android.Runtime.Register ("cn/jmessage/support/google/protobuf/CodedInputStream", DoNotGenerateAcw=true)]
	public sealed class CodedInputStream : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/google/protobuf/CodedInputStream", typeof (CodedInputStream));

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
		/// Wraps an existing Java object, and transfer decides who owns that reference.
		/// </summary>
		internal CodedInputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
