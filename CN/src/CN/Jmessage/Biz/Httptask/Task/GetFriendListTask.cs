/*
 * Wraps a Java task class whose public constructor takes a GetUserInfoListCallback and a bool.
 * That constructor creates the Java object and binds this managed peer to it, while the protected
 * constructor wraps a Java reference that already exists. Behaviour beyond construction comes from
 * the AbstractTask base.
 */
using System;
using Android.Runtime;
using Java.Interop;
using CN.Jpush.IM.Android.Api.Callback;

namespace CN.Jmessage.Biz.Httptask.Task
{
	[Register("cn/jmessage/biz/httptask/task/GetFriendListTask", DoNotGenerateAcw = true)]
	public class GetFriendListTask : AbstractTask
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("cn/jmessage/biz/httptask/task/GetFriendListTask", typeof(GetFriendListTask));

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

		protected GetFriendListTask(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// If Handle is already set, a Java object exists for this peer and nothing more is done.
		/// Otherwise StartCreateInstance, SetHandle and FinishCreateInstance must run in that order
		/// with the same signature and arguments to build the Java object for GetType() and bind it
		/// here. A null p0 is sent as IntPtr.Zero. KeepAlive keeps p0 alive until its handle has
		/// been passed.
		/// </summary>
		[Register(".ctor", "(Lcn/jpush/im/android/api/callback/GetUserInfoListCallback;Z)V", "")]
		public unsafe GetFriendListTask(GetUserInfoListCallback p0, bool p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcn/jpush/im/android/api/callback/GetUserInfoListCallback;Z)V";

			if (Handle != IntPtr.Zero)
				return;

			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				__args[1] = new JniArgumentValue(p1);
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(__id, this, __args);
			}
			finally
			{
				GC.KeepAlive(p0);
			}
		}
	}
}
