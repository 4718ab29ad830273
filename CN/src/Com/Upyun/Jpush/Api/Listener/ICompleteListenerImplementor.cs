/*
 * Turns the result callback into a managed event: the Java object created here sends result calls
 * to Result, which raises Handler with the stored sender and a CompleteEventArgs.
 */
using System;

using Android.Runtime;

namespace Com.Upyun.Jpush.Api.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.upyun.jpush.api.listener']/interface[@name='CompleteListener']"
	[Register ("mono/com/upyun/jpush/api/listener/CompleteListenerImplementor")]
	internal sealed class ICompleteListenerImplementor : global::Java.Lang.Object, global::Com.Upyun.Jpush.Api.Listener.ICompleteListener {
		object sender;

		public ICompleteListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/upyun/jpush/api/listener/CompleteListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0169
		public EventHandler<CompleteEventArgs> Handler;
#pragma warning restore 0169

		public void Result (bool p0, int p1, string p2)
		{
			// Copying to a local keeps a handler removed by another thread between the check and
			// the call from causing a null call.
			var __h = Handler;
			if (__h != null)
				__h (sender, new CompleteEventArgs (p0, p1, p2));
		}

		internal static bool __IsEmpty (ICompleteListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
