/*
 * Binds the Java class com/loopj/android/jpush/http/RequestHandle as an opaque peer. It has no
 * members beyond the plumbing that Java.Lang.Object requires.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Loopj.Android.Jpush.Http {

	[global::Android.Runtime.Register ("com/loopj/android/jpush/http/RequestHandle", DoNotGenerateAcw=true)]
	public class RequestHandle : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/loopj/android/jpush/http/RequestHandle", typeof (RequestHandle));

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
		/// Protected, so derived bindings can wrap an existing Java handle. No constructor here
		/// creates the Java object.
		/// </summary>
		protected RequestHandle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
