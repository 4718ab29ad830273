/*
 * Presents the registered Java class as a sealed managed wrapper that can only adopt a Java
 * reference that already exists. A static member table built from the JNI class name backs every
 * property, and the properties report the class and type to the base class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Support.Okhttp3.Internal.Cache {

	[global::Android.Runtime.Register ("cn/jmessage/support/okhttp3/internal/cache/CacheStrategy", DoNotGenerateAcw=true)]
	public sealed class CacheStrategy : global::Java.Lang.Object {
		/// <summary>
		/// The table is built once for the type from the JNI class name, and each property below
		/// reads from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/okhttp3/internal/cache/CacheStrategy", typeof (CacheStrategy));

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

		internal CacheStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
