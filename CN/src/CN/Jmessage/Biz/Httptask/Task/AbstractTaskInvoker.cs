/*
 * Gives the runtime a concrete managed type registered under the Java AbstractTask class name, so
 * a Java object known only as that class can be wrapped from a raw handle. Peer-member lookup and
 * the threshold type both come from one shared static table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Biz.Httptask.Task
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.biz.httptask.task']/class[@name='AbstractTask']"
	[global::Android.Runtime.Register ("cn/jmessage/biz/httptask/task/AbstractTask", DoNotGenerateAcw=true)]
	internal partial class AbstractTaskInvoker : global::CN.Jmessage.Biz.Httptask.Task.AbstractTask {
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/biz/httptask/task/AbstractTask", typeof (AbstractTaskInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public AbstractTaskInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
