/*
 * Wraps the Java class cn/jpush/im/android/api/model/GroupAnnouncement as a managed peer. The
 * class declares no members beyond the plumbing Java.Lang.Object needs, so managed code can only
 * hold and pass instances that Java hands over.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Model {

	[global::Android.Runtime.Register ("cn/jpush/im/android/api/model/GroupAnnouncement", DoNotGenerateAcw=true)]
	public class GroupAnnouncement : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/model/GroupAnnouncement", typeof (GroupAnnouncement));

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
		/// Wraps an existing Java reference. The transfer argument says whether the wrapper takes
		/// over that reference or copies it.
		/// </summary>
		protected GroupAnnouncement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
