/*
 * Exposes a Java response-handler class that reports HTTP results as raw bytes, with calls running
 * in both directions across JNI. Calls from .NET go through the shared _members table. It looks up
 * each Java method by name and signature, copies managed arrays into temporary Java arrays,
 * invokes the method and copies the array contents back afterwards. Calls from Java arrive at the
 * static n_ methods, reached through delegates that the Get...Handler methods named in each
 * Register attribute build lazily. The Invoker class wraps Java instances whose managed type is
 * abstract and forwards OnFailure to the Java implementation.
 */
using System;
using Android.Runtime;

namespace Com.Loopj.Android.Jpush.Http
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='BinaryHttpResponseHandler']"
    [global::Android.Runtime.Register("com/loopj/android/jpush/http/BinaryHttpResponseHandler", DoNotGenerateAcw = true)]
    public abstract class BinaryHttpResponseHandler : global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler
    {
        /// <summary>
        /// Delegate for Java-to-managed calls of getAllowedContentTypes; null until
        /// GetGetAllowedContentTypesHandler first runs, then reused for every later request.
        /// </summary>
        static global::System.Delegate? cb_getAllowedContentTypes;
#pragma warning disable 0169
        /// <summary>
        /// Named as the connector in the Register attribute on GetAllowedContentTypes, so the
        /// runtime asks for it when a managed subclass overrides that method; it wraps
        /// n_GetAllowedContentTypes in a JNI-ready delegate on first use and caches it.
        /// </summary>
        static global::System.Delegate GetGetAllowedContentTypesHandler ()
        {
            if (cb_getAllowedContentTypes is null)
                cb_getAllowedContentTypes = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetAllowedContentTypes);
            return cb_getAllowedContentTypes;
        }

        /// <summary>
        /// Entry point Java calls for getAllowedContentTypes on a managed subclass: it finds the
        /// managed peer and returns the managed result as the handle of a new Java String array.
        /// </summary>
        static global::System.IntPtr n_GetAllowedContentTypes (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            // DoNotTransfer: the reference belongs to the Java caller, so the lookup must not take
            // it over or release it.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.BinaryHttpResponseHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.NewArray (__this.GetAllowedContentTypes ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='BinaryHttpResponseHandler']/method[@name='getAllowedContentTypes' and count(parameter)=0]"
        [global::Android.Runtime.Register ("getAllowedContentTypes", "()[Ljava/lang/String;", "GetGetAllowedContentTypesHandler")]
        public virtual unsafe string[] GetAllowedContentTypes ()
        {
            // The Java method returns a local reference; TransferLocalRef lets the conversion to a
            // managed string array take and release it, so no reference is left behind per call.
            return (string[]) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAllowedContentTypes.()[Ljava/lang/String;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (string));
        }

        /// <summary>
        /// Cached delegate for onFailure calls coming from Java, created by the method below on
        /// first request.
        /// </summary>
        static global::System.Delegate? cb_onFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_;
#pragma warning disable 0169
        static global::System.Delegate GetOnFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_Handler ()
        {
            if (cb_onFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_ is null)
                cb_onFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, int, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_OnFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_);
            return cb_onFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_;
        }

        /// <summary>
        /// Runs when Java calls onFailure on a managed subclass. The header and byte arrays are
        /// copied into managed arrays and the managed override runs. Any changes it made to those
        /// arrays are then copied back into the Java arrays, so in-place edits reach the Java
        /// caller.
        /// </summary>
        static void n_OnFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0, global::System.IntPtr native_p1, global::System.IntPtr native_p2, global::System.IntPtr native_p3)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.BinaryHttpResponseHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var p1 = (global::Org.Apache.Http.IHeader[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
            var p2 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
            // The Throwable is wrapped without taking ownership, like the other arguments.
            var p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.OnFailure (p0, p1, p2, p3);
            // Write-back happens only when a managed array was produced for that argument.
            if (p1 != null)
                global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
            if (p2 != null)
                global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='BinaryHttpResponseHandler']/method[@name='onFailure' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='java.lang.Throwable']]"
        [global::Android.Runtime.Register ("onFailure", "(I[Lorg/apache/http/Header;[BLjava/lang/Throwable;)V", "GetOnFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_Handler")]
        public abstract void OnFailure (int p0, global::Org.Apache.Http.IHeader[] p1, byte[] p2, global::Java.Lang.Throwable p3);

        /// <summary>
        /// Cached delegate for onSuccess calls from Java, built and reused the same way as the
        /// onFailure one above.
        /// </summary>
        static global::System.Delegate? cb_onSuccess_IarrayLorg_apache_http_Header_arrayB;
#pragma warning disable 0169
        static global::System.Delegate GetOnSuccess_IarrayLorg_apache_http_Header_arrayBHandler ()
        {
            if (cb_onSuccess_IarrayLorg_apache_http_Header_arrayB is null)
                cb_onSuccess_IarrayLorg_apache_http_Header_arrayB = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, int, global::System.IntPtr, global::System.IntPtr>) n_OnSuccess_IarrayLorg_apache_http_Header_arrayB);
            return cb_onSuccess_IarrayLorg_apache_http_Header_arrayB;
        }

        /// <summary>
        /// Same pattern as the onFailure entry point: convert the status code, headers and body,
        /// call the managed override, then copy array edits back.
        /// </summary>
        static void n_OnSuccess_IarrayLorg_apache_http_Header_arrayB (global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0, global::System.IntPtr native_p1, global::System.IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.BinaryHttpResponseHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var p1 = (global::Org.Apache.Http.IHeader[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
            var p2 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.OnSuccess (p0, p1, p2);
            if (p1 != null)
                global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
            if (p2 != null)
                global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='BinaryHttpResponseHandler']/method[@name='onSuccess' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='byte[]']]"
        [global::Android.Runtime.Register ("onSuccess", "(I[Lorg/apache/http/Header;[B)V", "GetOnSuccess_IarrayLorg_apache_http_Header_arrayBHandler")]
        public override unsafe void OnSuccess (int p0, global::Org.Apache.Http.IHeader[] p1, byte[] p2)
        {
            // Each managed array is copied into a new Java array before the call; these local
            // references are released in the finally block.
            var native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
            var native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
                __args [0] = new global::Java.Interop.JniArgumentValue (p0);
                __args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
                __args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
                // Calls the Java onSuccess by its name and JNI signature; the int status goes
                // as-is and the arrays go as the Java copies made above.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onSuccess.(I[Lorg/apache/http/Header;[B)V", this, __args);
            } finally {
                // Runs even if the Java call throws. It copies whatever the Java method wrote into
                // the arrays back into the caller's managed arrays, then deletes the local
                // reference so the JNI local reference table does not grow with each call.
                if (p1 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                }
                if (p2 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='BinaryHttpResponseHandler']/method[@name='sendResponseMessage' and count(parameter)=1 and parameter[1][@type='org.apache.http.HttpResponse']]"
        [global::Android.Runtime.Register ("sendResponseMessage", "(Lorg/apache/http/HttpResponse;)V", "")]
        public override sealed unsafe void SendResponseMessage (global::Org.Apache.Http.IHttpResponse p0)
        {
            // One argument slot on the stack; a null response is passed as a zero handle, which
            // Java receives as null.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            __args [0] = new global::Java.Interop.JniArgumentValue ((object) p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // Non-virtual call, so the Java implementation of this class runs. The empty connector
            // in Register, together with sealed, means no managed override can intercept it.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("sendResponseMessage.(Lorg/apache/http/HttpResponse;)V", this, __args);
        }

		/// <summary>
		/// Peer-member table for the Java class, resolved by its JNI name; every invocation in this
		/// class looks up methods through it, and new hides the base class's table.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/loopj/android/jpush/http/BinaryHttpResponseHandler", typeof (BinaryHttpResponseHandler));

		/// <summary>
		/// Handle of the Java class object, read from the peer-member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's Java class handle and managed type
		/// to the base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the new wrapper takes over the
		/// given reference.
		/// </summary>
		protected BinaryHttpResponseHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='BinaryHttpResponseHandler']/constructor[@name='BinaryHttpResponseHandler' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BinaryHttpResponseHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is attached, for example when Java
			// created it and the managed peer is being bound, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed instead of this class so that a managed subclass gets its
				// own Java counterpart type. The new object is adopted with TransferLocalRef, and
				// then FinishCreateInstance runs its Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='BinaryHttpResponseHandler']/constructor[@name='BinaryHttpResponseHandler' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register (".ctor", "([Ljava/lang/String;)V", "")]
		public unsafe BinaryHttpResponseHandler (string[] p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the default constructor when a Java object is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// The content-type array is copied into a Java String array for the constructor call.
			// It is released in the finally block after its contents are copied back.
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __r = _members.InstanceMethods.StartCreateInstance ("([Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([Ljava/lang/String;)V", this, __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

	}

	/// <summary>
	/// Concrete wrapper used when a Java object of this abstract class must be represented in
	/// managed code without a managed subclass.
	/// </summary>
	[global::Android.Runtime.Register ("com/loopj/android/jpush/http/BinaryHttpResponseHandler", DoNotGenerateAcw=true)]
	internal class BinaryHttpResponseHandlerInvoker : global::Com.Loopj.Android.Jpush.Http.BinaryHttpResponseHandler {

		public BinaryHttpResponseHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Plain peer-member table keyed to the invoker type, used for its abstract-method calls.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/loopj/android/jpush/http/BinaryHttpResponseHandler", typeof (BinaryHttpResponseHandlerInvoker));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='BinaryHttpResponseHandler']/method[@name='onFailure' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register ("onFailure", "(I[Lorg/apache/http/Header;[BLjava/lang/Throwable;)V", "GetOnFailure_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_Handler")]
        public override unsafe void OnFailure (int p0, global::Org.Apache.Http.IHeader[] p1, byte[] p2, global::Java.Lang.Throwable p3)
		{
			var native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			var native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				// A null Throwable is sent as a zero handle.
				__args [3] = new global::Java.Interop.JniArgumentValue ((object) p3 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Throwable) p3).Handle);
				// InvokeAbstractVoidMethod dispatches to the Java object's own onFailure
				// implementation.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onFailure.(I[Lorg/apache/http/Header;[BLjava/lang/Throwable;)V", this, __args);
			} finally {
				// Array contents come back into the managed arrays and local references are freed,
				// even if the Java call throws.
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

	}
}
