/*
 * Wraps an existing Java ForwardingSource object in a concrete managed class, since the abstract
 * ForwardingSource cannot itself be instantiated; the only constructor adopts a handle, and
 * members resolve through this class's own peer-member cache.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Support.Okio {
	[global::Android.Runtime.Register ("cn/jmessage/support/okio/ForwardingSource", DoNotGenerateAcw=true)]
	internal partial class ForwardingSourceInvoker : global::CN.Jmessage.Support.Okio.ForwardingSource {

		public ForwardingSourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/okio/ForwardingSource", typeof (ForwardingSourceInvoker));
	}
}
