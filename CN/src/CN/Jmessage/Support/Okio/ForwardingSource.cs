/*
 * Presents the Java class cn/jmessage/support/okio/ForwardingSource as an abstract managed peer
 * with no callable members of its own; a shared static member cache supplies its Java class handle
 * and managed type to the base object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Support.Okio {

	[global::Android.Runtime.Register ("cn/jmessage/support/okio/ForwardingSource", DoNotGenerateAcw=true)]
	public abstract class ForwardingSource : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/okio/ForwardingSource", typeof (ForwardingSource));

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
		/// Reachable only from derived types; it adopts javaReference according to transfer instead
		/// of creating a Java object.
		/// </summary>
		protected ForwardingSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
