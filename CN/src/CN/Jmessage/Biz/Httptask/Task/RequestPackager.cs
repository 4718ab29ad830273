/*
 * Binds an abstract Java class whose four abstract methods each carry the Java name and JNI
 * signature they map to, and a .NET subclass supplies the bodies. _members resolves the class, and
 * the protected constructor wraps an existing Java object for the runtime.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Biz.Httptask.Task {

	[global::Android.Runtime.Register ("cn/jmessage/biz/httptask/task/RequestPackager", DoNotGenerateAcw=true)]
	public abstract class RequestPackager : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/biz/httptask/task/RequestPackager", typeof (RequestPackager));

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

		protected RequestPackager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("clearCache", "()V", "")]
		public abstract void ClearCache ();

		/// <summary>
		/// The signature reads long, int, String, Object, then Object[], which matches p0 to p4 in
		/// order; params lets callers pass the trailing objects one by one instead of building the
		/// array.
		/// </summary>
		[Register ("prepareToRequest", "(JILjava/lang/String;Ljava/lang/Object;[Ljava/lang/Object;)V", "")]
		public abstract void PrepareToRequest (long p0, int p1, string p2, global::Java.Lang.Object p3, params global::Java.Lang.Object[] p4);

		[Register ("sendRequest", "(J)V", "")]
		protected abstract void SendRequest (long p0);

		[Register ("updateTotalCount", "(JI)V", "")]
		public abstract void UpdateTotalCount (long p0, int p1);
	}
}
