/*
 * Binds an abstract Java text response handler with the same shape as SaxAsyncHttpResponseHandler.
 * The byte-array OnSuccess and OnFailure overrides forward to Java, and the string-typed overloads
 * are abstract for a subclass to implement. The forwarding methods marshal their arguments into a
 * stack-allocated argument block and delete the local references whether or not the call succeeds.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Loopj.Android.Jpush.Http {

	[global::Android.Runtime.Register ("com/loopj/android/jpush/http/TextHttpResponseHandler", DoNotGenerateAcw=true)]
	public abstract class TextHttpResponseHandler : global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/loopj/android/jpush/http/TextHttpResponseHandler", typeof (TextHttpResponseHandler));

		/// <summary>
		/// Hides the inherited class_ref so that callers get the TextHttpResponseHandler Java
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected TextHttpResponseHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("onFailure", "(I[Lorg/apache/http/Header;[BLjava/lang/Throwable;)V", "")]
		public override unsafe void OnFailure (int p0, global::Org.Apache.Http.IHeader[] p1, byte[] p2, global::Java.Lang.Throwable p3)
		{
			const string __id = "onFailure.(I[Lorg/apache/http/Header;[BLjava/lang/Throwable;)V";
			// The headers and body are copied into Java arrays before the try, so the finally
			// block only deletes references that were created.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				// Four slots matching (I[Lorg/apache/http/Header;[BLjava/lang/Throwable;), in
				// order: the int code, the headers, the body and the throwable.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p3).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Keeps p3 alive past the JNI call, because only its raw handle went into the
				// argument block.
				global::System.GC.KeepAlive (p3);
			}
		}

		[Register ("onSuccess", "(I[Lorg/apache/http/Header;[B)V", "")]
		public override unsafe void OnSuccess (int p0, global::Org.Apache.Http.IHeader[] p1, byte[] p2)
		{
			const string __id = "onSuccess.(I[Lorg/apache/http/Header;[B)V";
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// A concrete subclass must implement these overloads. They differ from the byte-array
		/// overloads only in the type of the third argument, a String.
		/// </summary>
		[Register ("onFailure", "(I[Lorg/apache/http/Header;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public abstract void OnFailure (int p0, global::Org.Apache.Http.IHeader[] p1, string p2, global::Java.Lang.Throwable p3);

		[Register ("onSuccess", "(I[Lorg/apache/http/Header;Ljava/lang/String;)V", "")]
		public abstract void OnSuccess (int p0, global::Org.Apache.Http.IHeader[] p1, string p2);
	}
}
