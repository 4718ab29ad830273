/*
 * Concrete wrapper for Java ProgressUpdateCallback objects that have no managed subclass. It makes
 * the abstract OnProgressUpdate callable from managed code by forwarding the progress value to the
 * Java method on the wrapped object.
 */
using System;

namespace CN.Jpush.IM.Android.Api.Callback
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='ProgressUpdateCallback']"
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/callback/ProgressUpdateCallback", DoNotGenerateAcw=true)]
	internal class ProgressUpdateCallbackInvoker : ProgressUpdateCallback {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("cn/jpush/im/android/api/callback/ProgressUpdateCallback", typeof (ProgressUpdateCallbackInvoker));

		/// <summary>
		/// Used only to wrap an existing Java reference; it never constructs a Java object.
		/// </summary>
		public ProgressUpdateCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='ProgressUpdateCallback']/method[@name='onProgressUpdate' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("onProgressUpdate", "(D)V", "GetOnProgressUpdate_DHandler")]
		public override unsafe void OnProgressUpdate (double p0)
		{
			// The one double goes into a stack buffer by value. There are no references to delete,
			// which leaves the finally block empty.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				// Virtual dispatch, so the Java class that actually implements onProgressUpdate
				// receives the value.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onProgressUpdate.(D)V", this, __args);
			} finally {
			}
		}

	}
}
