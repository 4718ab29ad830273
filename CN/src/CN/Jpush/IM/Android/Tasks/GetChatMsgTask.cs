/*
 * Managed wrapper for a Java task class that adds no methods beyond its AbstractTask base;
 * _members ties the Java class to this managed type, and the nested gotResult callback is declared
 * in the same partial class.
 */
using System;
using Android.Runtime;

namespace CN.Jpush.IM.Android.Tasks
{
	[global::Android.Runtime.RegisterAttribute("cn/jpush/im/android/tasks/GetChatMsgTask", DoNotGenerateAcw=true)]
	public partial class GetChatMsgTask : global::CN.Jpush.IM.Android.Tasks.AbstractTask
	{
		internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/tasks/GetChatMsgTask", typeof (GetChatMsgTask));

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
		/// Wraps an existing Java object, passing its handle and ownership straight to the base.
		/// </summary>
		protected GetChatMsgTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
