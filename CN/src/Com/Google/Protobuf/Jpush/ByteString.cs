/*
 * Binds the abstract Java class com/google/protobuf/jpush/ByteString as an opaque managed peer. It
 * declares no callable members, and subclasses wrap existing Java references through the protected
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Protobuf.Jpush {

	[global::Android.Runtime.Register ("com/google/protobuf/jpush/ByteString", DoNotGenerateAcw=true)]
	public abstract class ByteString : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/protobuf/jpush/ByteString", typeof (ByteString));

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
		/// Passes the handle and its ownership rule to Java.Lang.Object.
		/// </summary>
		protected ByteString (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
