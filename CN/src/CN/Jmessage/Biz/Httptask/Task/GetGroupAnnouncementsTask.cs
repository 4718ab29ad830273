/*
 * Wraps a Java task class whose public constructor takes a long, a RequestCallback and a bool. It
 * creates the Java object and binds this managed peer to it, while the protected constructor wraps
 * an existing Java reference. Other behaviour is inherited from AbstractTask.
 */
using System;
using Android.Runtime;
using Java.Interop;
using CN.Jpush.IM.Android.Api.Callback;

namespace CN.Jmessage.Biz.Httptask.Task
{
	[Register("cn/jmessage/biz/httptask/task/GetGroupAnnouncementsTask", DoNotGenerateAcw = true)]
	public class GetGroupAnnouncementsTask : AbstractTask
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("cn/jmessage/biz/httptask/task/GetGroupAnnouncementsTask", typeof(GetGroupAnnouncementsTask));

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		protected GetGroupAnnouncementsTask(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Returns early when a Java object is already bound. Otherwise the arguments follow the
		/// (J, RequestCallback, Z) signature: the long in slot 0, the callback handle or
		/// IntPtr.Zero in slot 1, and the bool in slot 2. The Start, SetHandle and Finish calls
		/// must run in that order to construct the Java object and attach it. KeepAlive holds p1
		/// until its handle has been used.
		/// </summary>
		[Register(".ctor", "(JLcn/jpush/im/android/api/callback/RequestCallback;Z)V", "")]
		public unsafe GetGroupAnnouncementsTask(long p0, RequestCallback p1, bool p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(JLcn/jpush/im/android/api/callback/RequestCallback;Z)V";

			if (Handle != IntPtr.Zero)
				return;

			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[3];
				__args[0] = new JniArgumentValue(p0);
				__args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
				__args[2] = new JniArgumentValue(p2);
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(__id, this, __args);
			}
			finally
			{
				GC.KeepAlive(p1);
			}
		}
	}
}
