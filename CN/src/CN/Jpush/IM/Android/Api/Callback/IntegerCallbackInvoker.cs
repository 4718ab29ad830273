/*
 * Concrete class the runtime can instantiate for a Java IntegerCallback object that has no managed
 * subclass, since the abstract class itself cannot be created. It implements the abstract
 * three-argument GotResult by calling the Java method, so managed code can deliver a result into a
 * callback written in Java.
 */
using System;

namespace CN.Jpush.IM.Android.Api.Callback
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='IntegerCallback']"
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/callback/IntegerCallback", DoNotGenerateAcw=true)]
	internal class IntegerCallbackInvoker : IntegerCallback {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("cn/jpush/im/android/api/callback/IntegerCallback", typeof (IntegerCallbackInvoker));

		/// <summary>
		/// Only wraps a handle that already exists; this type never creates a Java object.
		/// </summary>
		public IntegerCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='IntegerCallback']/method[@name='gotResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Integer']]"
		[global::Android.Runtime.Register ("gotResult", "(ILjava/lang/String;Ljava/lang/Integer;)V", "GetGotResult_ILjava_lang_String_Ljava_lang_Integer_Handler")]
		public override unsafe void GotResult (int p0, string? p1, global::Java.Lang.Integer? p2)
		{
			// The string needs a new local reference. p2 is passed through its existing handle, or
			// as zero when it is null, so no reference is created for it.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Dispatches virtually to whichever Java class implements gotResult for this
				// object.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("gotResult.(ILjava/lang/String;Ljava/lang/Integer;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Only p2's raw handle went to Java, so KeepAlive stops the wrapper from being
				// collected, and its reference released, before Java returns.
				global::System.GC.KeepAlive (p2);
			}
		}

	}
}
