// Stand-in for the binding of com.google.gson.jpush.reflect.TypeToken (bundled in the JMessage SDK), in a namespace that no part declares.
// No JVM: calls reach the host stand-in and return nothing.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Gson.Jpush.Reflect {

	[global::Android.Runtime.Register ("com/google/gson/jpush/reflect/TypeToken", DoNotGenerateAcw=true)]
	public class TypeToken : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/gson/jpush/reflect/TypeToken", typeof (TypeToken));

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
