/*
 * Concrete wrapper for Java RequestCallback objects that have no managed subclass. It implements
 * the abstract three-argument GotResult by passing the code, the message and the untyped payload
 * to the Java method. Unlike the other invokers, it makes a new local reference for the payload as
 * well as for the string.
 */
using System;

namespace CN.Jpush.IM.Android.Api.Callback
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='RequestCallback']"
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/callback/RequestCallback", DoNotGenerateAcw=true)]
	internal class RequestCallbackInvoker : RequestCallback {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("cn/jpush/im/android/api/callback/RequestCallback", typeof (RequestCallbackInvoker));

		/// <summary>
		/// Only wraps an existing Java reference; this class never creates one.
		/// </summary>
		public RequestCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='RequestCallback']/method[@name='gotResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object'][@value-type='java.lang.Object']]"
		[global::Android.Runtime.Register ("gotResult", "(ILjava/lang/String;Ljava/lang/Object;)V", "GetGotResult_ILjava_lang_String_Ljava_lang_Object_Handler")]
		public override unsafe void GotResult (int p0, string? p1, global::Java.Lang.Object? p2)
		{
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			// ToLocalJniHandle gives a fresh local reference for the payload, or zero for null.
			// That reference has to be deleted after the call, together with the string's.
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				// Virtual dispatch to the Java class that implements gotResult for this object.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("gotResult.(ILjava/lang/String;Ljava/lang/Object;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Both local references are released even if the call throws. KeepAlive holds the
				// payload's wrapper until Java has returned.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::System.GC.KeepAlive (p2);
			}
		}

	}
}
