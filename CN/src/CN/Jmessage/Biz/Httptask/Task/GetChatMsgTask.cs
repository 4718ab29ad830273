/*
 * Wraps existing Java GetChatMsgTask objects only: no constructor here creates a Java instance.
 * The JNI class handle, peer members and threshold type all come from one static table built from
 * the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Biz.Httptask.Task
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.biz.httptask.task']/class[@name='GetChatMsgTask']"
	[global::Android.Runtime.Register ("cn/jmessage/biz/httptask/task/GetChatMsgTask", DoNotGenerateAcw=true)]
	public partial class GetChatMsgTask : global::CN.Jmessage.Biz.Httptask.Task.AbstractTask {
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/biz/httptask/task/GetChatMsgTask", typeof (GetChatMsgTask));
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

		/// <summary>
		/// Used when the runtime wraps a handle; transfer decides whether this object takes over
		/// that reference.
		/// </summary>
		protected GetChatMsgTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
