/*
 * Exposes a Java RequestBody subclass and its nested ForwardingSink subclass to managed code
 * through JNI. The outer constructor hands a wrapped RequestBody, a progress handler, a long and a
 * cancellation handler to the Java constructor. ContentLength and ContentType call this class's
 * Java implementations directly. CountingSink is created from an enclosing CountingRequestBody and
 * a Sink, and its Write passes a Buffer and a byte count straight to Java. Each class keeps its
 * own JniPeerMembers table, so method lookups resolve against its own Java class rather than the
 * base.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Support.Qiniu.Android.Http
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.http']/class[@name='CountingRequestBody']"
	[global::Android.Runtime.Register ("cn/jmessage/support/qiniu/android/http/CountingRequestBody", DoNotGenerateAcw=true)]
	public unsafe sealed class CountingRequestBody : global::CN.Jmessage.Support.Okhttp3.RequestBody {
		/// <summary>
		/// Separate from the RequestBody base's table, so that contentLength and contentType
		/// resolve against this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/qiniu/android/http/CountingRequestBody", typeof (CountingRequestBody));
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

		internal CountingRequestBody (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.http']/class[@name='CountingRequestBody']/constructor[@name='CountingRequestBody' and count(parameter)=4 and parameter[1][@type='cn.jmessage.support.okhttp3.RequestBody'] and parameter[2][@type='cn.jmessage.support.qiniu.android.http.ProgressHandler'] and parameter[3][@type='long'] and parameter[4][@type='cn.jmessage.support.qiniu.android.http.CancellationHandler']]"
		[global::Android.Runtime.Register (".ctor", "(Lcn/jmessage/support/okhttp3/RequestBody;Lcn/jmessage/support/qiniu/android/http/ProgressHandler;JLcn/jmessage/support/qiniu/android/http/CancellationHandler;)V", "")]
		public unsafe CountingRequestBody (global::CN.Jmessage.Support.Okhttp3.RequestBody p0, global::CN.Jmessage.Support.Qiniu.Android.Http.IProgressHandler p1, long p2, global::CN.Jmessage.Support.Qiniu.Android.Http.ICancellationHandler p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java instance is bound. Returning avoids
			// creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The slots are ordered RequestBody, progress handler, long, cancellation handler,
				// matching the registered signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// `p2` is passed as a jlong with no managed check, so zero or negative values
				// reach Java unchanged.
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Lcn/jmessage/support/okhttp3/RequestBody;Lcn/jmessage/support/qiniu/android/http/ProgressHandler;JLcn/jmessage/support/qiniu/android/http/CancellationHandler;)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcn/jmessage/support/okhttp3/RequestBody;Lcn/jmessage/support/qiniu/android/http/ProgressHandler;JLcn/jmessage/support/qiniu/android/http/CancellationHandler;)V", this, __args);
			} finally {
				// `p2` is a primitive, so only the three wrapper arguments need to stay reachable
				// until the constructor returns.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.http']/class[@name='CountingRequestBody']/method[@name='contentLength' and count(parameter)=0]"
		[global::Android.Runtime.Register ("contentLength", "()J", "")]
		public sealed override long ContentLength ()
		{
			try {
				// Calls this class's contentLength without virtual dispatch and returns the jlong
				// unchanged.
				long __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method ("contentLength.()J", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.http']/class[@name='CountingRequestBody']/method[@name='contentType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("contentType", "()Lcn/jmessage/support/okhttp3/MediaType;", "")]
		public sealed override unsafe global::CN.Jmessage.Support.Okhttp3.MediaType ContentType ()
		{
			try {
				// Calls this class's contentType. The resulting local reference is wrapped as a
				// MediaType, or the method returns null when Java returns null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("contentType.()Lcn/jmessage/support/okhttp3/MediaType;", this, null);
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.MediaType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.http']/class[@name='CountingRequestBody.CountingSink']"
		[global::Android.Runtime.Register ("cn/jmessage/support/qiniu/android/http/CountingRequestBody$CountingSink", DoNotGenerateAcw=true)]
		protected internal sealed class CountingSink : global::CN.Jmessage.Support.Okio.ForwardingSink {
			/// <summary>
			/// Keyed by the "$" form, the JNI name Java uses for a class nested in
			/// CountingRequestBody.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/qiniu/android/http/CountingRequestBody$CountingSink", typeof (CountingSink));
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

			internal CountingSink (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.http']/class[@name='CountingRequestBody.CountingSink']/constructor[@name='CountingRequestBody.CountingSink' and count(parameter)=2 and parameter[1][@type='cn.jmessage.support.qiniu.android.http.CountingRequestBody'] and parameter[2][@type='cn.jmessage.support.okio.Sink']]"
			[global::Android.Runtime.Register (".ctor", "(Lcn/jmessage/support/qiniu/android/http/CountingRequestBody;Lcn/jmessage/support/okio/Sink;)V", "")]
			public unsafe CountingSink (CountingRequestBody __self, global::CN.Jmessage.Support.Okio.ISink p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The signature is built at run time from the enclosing type's JNI name. Here it
				// produces
				// "(Lcn/jmessage/support/qiniu/android/http/CountingRequestBody;Lcn/jmessage/support/okio/Sink;)V",
				// the same string as the Register attribute. The first parameter is the enclosing
				// instance.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcn/jmessage/support/okio/Sink;)V";
				if (Handle != IntPtr.Zero)
					return;
			
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// `__self` must go in the first slot because the Java constructor takes the
					// enclosing CountingRequestBody before the Sink. A null `__self` is passed as
					// a null reference.
					__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					__args [1] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// The handle is set before FinishCreateInstance so that the finish step can
					// act on `this`.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Both the enclosing object and the sink stay reachable until the Java
					// constructor has run.
					global::System.GC.KeepAlive (__self);
					global::System.GC.KeepAlive (p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.http']/class[@name='CountingRequestBody.CountingSink']/method[@name='write' and count(parameter)=2 and parameter[1][@type='cn.jmessage.support.okio.Buffer'] and parameter[2][@type='long']]"
			[global::Android.Runtime.Register ("write", "(Lcn/jmessage/support/okio/Buffer;J)V", "")]
			public sealed override unsafe void Write (global::CN.Jmessage.Support.Okio.Buffer p0, long p1)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (p1);
					// Passes the buffer handle and the long count to this class's Java write.
					// Nothing is returned, and `p0` is kept alive until the call ends.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("write.(Lcn/jmessage/support/okio/Buffer;J)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

		}
	}
}
