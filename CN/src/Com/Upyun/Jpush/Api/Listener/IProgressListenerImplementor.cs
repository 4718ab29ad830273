/*
 * Turns transferred callbacks into a managed event: the Java object created here sends each call
 * to Transferred, which raises Handler with the stored sender and a ProgressEventArgs holding both
 * longs.
 */
using System;

using Android.Runtime;

namespace Com.Upyun.Jpush.Api.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.upyun.jpush.api.listener']/interface[@name='ProgressListener']"
	[Register ("mono/com/upyun/jpush/api/listener/ProgressListenerImplementor")]
	internal sealed class IProgressListenerImplementor : global::Java.Lang.Object, global::Com.Upyun.Jpush.Api.Listener.IProgressListener {
		object sender;

		public IProgressListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/upyun/jpush/api/listener/ProgressListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0169
		public EventHandler<ProgressEventArgs> Handler;
#pragma warning restore 0169

		public void Transferred (long p0, long p1)
		{
			var __h = Handler;
			if (__h != null)
				__h (sender, new ProgressEventArgs (p0, p1));
		}

		/// <summary>
		/// Reports true when no handler is attached, so raising the event would do nothing.
		/// </summary>
		internal static bool __IsEmpty (IProgressListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
