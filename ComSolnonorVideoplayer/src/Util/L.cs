/*
 * Forwards calls to static methods of the Java class com/solnonor/videoplayer/util/L. Four
 * wrappers take a C# string and turn it into a JNI local string reference. Each passes that
 * reference to the Java method registered with signature (Ljava/lang/String;)V and deletes it in a
 * finally block. SetDebug passes a single boolean instead. Every call goes through one shared
 * JniPeerMembers keyed by the Java class name. There is no public constructor, so the class is
 * used only through these static methods.
 */
using System;
using Android.Runtime;

namespace Com.Solnonor.Videoplayer.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solnonor.videoplayer.util']/class[@name='L']"
	[global::Android.Runtime.Register ("com/solnonor/videoplayer/util/L", DoNotGenerateAcw=true)]
	public sealed class L : global::Java.Lang.Object {

		/// <summary>
		/// Holds the JNI class and the static method ids looked up by each __id string, so repeated
		/// calls do not resolve the method again.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solnonor/videoplayer/util/L", typeof (L));
    internal static IntPtr class_ref {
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

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.util']/class[@name='L']/method[@name='d' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("d", "(Ljava/lang/String;)V", "")]
		public static unsafe void Debug (string msg)
		{
			// The C# name differs from the Java one, and the id uses the Java name d with the
			// string-to-void signature.
			const string __id = "d.(Ljava/lang/String;)V";
			// NewString creates a JNI local reference to a new Java string holding msg, and that
			// reference must be freed below.
			IntPtr native_msg = global::Android.Runtime.JNIEnv.NewString (msg);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_msg);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Freed in finally so the local reference is released even when the Java call
				// throws. Without this, each call would leave one more entry in the thread's
				// limited local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.util']/class[@name='L']/method[@name='e' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("e", "(Ljava/lang/String;)V", "")]
		public static unsafe void Error (string msg)
		{
			// Same steps as Debug, but with the Java method e.
			const string __id = "e.(Ljava/lang/String;)V";
			IntPtr native_msg = global::Android.Runtime.JNIEnv.NewString (msg);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_msg);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.util']/class[@name='L']/method[@name='i' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("i", "(Ljava/lang/String;)V", "")]
		public static unsafe void Info (string msg)
		{
			// Same steps as Debug, but with the Java method i.
			const string __id = "i.(Ljava/lang/String;)V";
			IntPtr native_msg = global::Android.Runtime.JNIEnv.NewString (msg);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_msg);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.util']/class[@name='L']/method[@name='setDebug' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDebug", "(Z)V", "")]
		public static unsafe void SetDebug (bool isDebug)
		{
			// A boolean needs no JNI reference, so unlike the string wrappers nothing is freed and
			// the finally block is empty.
			const string __id = "setDebug.(Z)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (isDebug);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.util']/class[@name='L']/method[@name='w' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("w", "(Ljava/lang/String;)V", "")]
		public static unsafe void Warning (string msg)
		{
			// Same steps as Debug, but with the Java method w, including freeing the string
			// reference in finally.
			const string __id = "w.(Ljava/lang/String;)V";
			IntPtr native_msg = global::Android.Runtime.JNIEnv.NewString (msg);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_msg);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		/// <summary>
		/// Wraps a Java reference supplied by the runtime, and transfer states who owns it
		/// afterwards.
		/// </summary>
		internal L (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
