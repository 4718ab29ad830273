/*
 * Wraps existing Java ChatRoomMsgSyncTask objects for managed code. Its only constructor takes a
 * JNI handle and an ownership mode, so managed code can wrap one but not create one. All member
 * lookups go through one static table keyed by the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Biz.Httptask.Task
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.biz.httptask.task']/class[@name='ChatRoomMsgSyncTask']"
	[global::Android.Runtime.Register ("cn/jmessage/biz/httptask/task/ChatRoomMsgSyncTask", DoNotGenerateAcw=true)]
	public partial class ChatRoomMsgSyncTask : global::CN.Jmessage.Biz.Httptask.Task.AbstractTask {
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/biz/httptask/task/ChatRoomMsgSyncTask", typeof (ChatRoomMsgSyncTask));
		/// <summary>
		/// Hides the inherited class_ref with this class's own JNI class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		protected ChatRoomMsgSyncTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
