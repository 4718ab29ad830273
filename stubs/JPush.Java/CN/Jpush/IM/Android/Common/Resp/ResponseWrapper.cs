// Stand-in for the binding of cn.jpush.im.android.common.resp.ResponseWrapper (bundled in the JMessage SDK), in a namespace that no part declares.
// No JVM: calls reach the host stand-in and return nothing.
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Common.Resp {

	[global::Android.Runtime.Register ("cn/jpush/im/android/common/resp/ResponseWrapper", DoNotGenerateAcw=true)]
	public sealed class ResponseWrapper : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/common/resp/ResponseWrapper", typeof (ResponseWrapper));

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
