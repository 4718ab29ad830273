// Stand-in for the binding of cn.jpush.im.api.BasicCallback (JMessage SDK): the result callback that the IM calls
// take. The SDK's replacement (JMessage) calls gotResult back, which reaches a managed subclass's GotResult.
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Api {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.api']/class[@name='BasicCallback']"
	[global::Android.Runtime.Register ("cn/jpush/im/api/BasicCallback", DoNotGenerateAcw=true)]
	public abstract class BasicCallback : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/api/BasicCallback", typeof (BasicCallback));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BasicCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.api']/class[@name='BasicCallback']/constructor[@name='BasicCallback' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BasicCallback ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.api']/class[@name='BasicCallback']/method[@name='gotResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("gotResult", "(ILjava/lang/String;)V", "GetGotResult_ILjava_lang_String_Handler")]
		public abstract void GotResult (int p0, string p1);
	}
}
