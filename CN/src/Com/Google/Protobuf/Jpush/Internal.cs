/*
 * Binds the sealed Java class com/google/protobuf/jpush/Internal as an opaque peer. It also nests
 * the managed interface for the Java member interface Internal$EnumLiteMap.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Protobuf.Jpush {

	[global::Android.Runtime.Register ("com/google/protobuf/jpush/Internal", DoNotGenerateAcw=true)]
	public sealed class Internal : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/protobuf/jpush/Internal", typeof (Internal));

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

		internal Internal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("com/google/protobuf/jpush/Internal$EnumLiteMap", "", "Com.Google.Protobuf.Jpush.Internal/IEnumLiteMapInvoker")]
		public partial interface IEnumLiteMap : IJavaObject, IJavaPeerable {
		}
	}
}
