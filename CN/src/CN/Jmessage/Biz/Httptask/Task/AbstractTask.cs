/*
 * Binds an abstract Java class as an abstract .NET type with no members of its own beyond the JNI
 * plumbing. _members resolves the Java class, and the protected constructor lets the runtime wrap
 * an existing Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Biz.Httptask.Task {

	[global::Android.Runtime.Register ("cn/jmessage/biz/httptask/task/AbstractTask", DoNotGenerateAcw=true)]
	public abstract class AbstractTask : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/biz/httptask/task/AbstractTask", typeof (AbstractTask));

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
		/// transfer decides whether this wrapper owns the incoming reference.
		/// </summary>
		protected AbstractTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
