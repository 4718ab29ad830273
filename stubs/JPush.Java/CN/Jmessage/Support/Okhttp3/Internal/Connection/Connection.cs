// Stand-in for the binding of okhttp's internal.connection classes (RealConnection, RouteDatabase, StreamAllocation) (bundled in the JMessage SDK), in a namespace that no part declares.
// No JVM: calls reach the host stand-in and return nothing.
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Support.Okhttp3.Internal.Connection {

	/// <summary>
	/// okhttp's RealConnection has public methods such as route(), socket() and handshake(); this
	/// stub declares none, only the members that tie it to the Java class.
	/// </summary>
	[global::Android.Runtime.Register ("cn/jmessage/support/okhttp3/internal/connection/RealConnection", DoNotGenerateAcw=true)]
	public sealed class RealConnection : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/okhttp3/internal/connection/RealConnection", typeof (RealConnection));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}

	[global::Android.Runtime.Register ("cn/jmessage/support/okhttp3/internal/connection/RouteDatabase", DoNotGenerateAcw=true)]
	public sealed class RouteDatabase : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/okhttp3/internal/connection/RouteDatabase", typeof (RouteDatabase));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}

	[global::Android.Runtime.Register ("cn/jmessage/support/okhttp3/internal/connection/StreamAllocation", DoNotGenerateAcw=true)]
	public sealed class StreamAllocation : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/okhttp3/internal/connection/StreamAllocation", typeof (StreamAllocation));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
