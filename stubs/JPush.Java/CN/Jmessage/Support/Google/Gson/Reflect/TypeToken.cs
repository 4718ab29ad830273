// Stand-in for the binding of gson's reflect.TypeToken (bundled in the JMessage SDK), in a namespace that no part declares.
// No JVM: calls reach the host stand-in and return nothing.
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Support.Google.Gson.Reflect {

	[global::Android.Runtime.Register ("cn/jmessage/support/google/gson/reflect/TypeToken", DoNotGenerateAcw=true)]
	public class TypeToken : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/google/gson/reflect/TypeToken", typeof (TypeToken));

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
