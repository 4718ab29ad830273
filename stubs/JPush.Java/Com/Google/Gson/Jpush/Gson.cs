// Stand-in for the binding of com.google.gson.jpush (Gson, TypeAdapterFactory, TypeAdapter) (bundled in the JMessage SDK), in a namespace that no part declares.
// No JVM: calls reach the host stand-in and return nothing.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Gson.Jpush {

	[global::Android.Runtime.Register ("com/google/gson/jpush/Gson", DoNotGenerateAcw=true)]
	public sealed class Gson : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/gson/jpush/Gson", typeof (Gson));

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

	[Register ("com/google/gson/jpush/TypeAdapterFactory", "", "Com.Google.Gson.Jpush.ITypeAdapterFactoryInvoker")]
	public partial interface ITypeAdapterFactory : IJavaObject, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/google/gson/jpush/TypeAdapter", DoNotGenerateAcw=true)]
	public abstract class TypeAdapter : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/gson/jpush/TypeAdapter", typeof (TypeAdapter));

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
