/*
 * Exposes to managed code a Java response handler that adds a progress-data callback carrying byte
 * chunks, plus a static byte-range copy helper. Managed-to-Java calls use the _members table. Each
 * array argument is copied into a temporary Java array and the method is invoked by name and JNI
 * signature. In a finally block the Java contents are copied back and the local reference freed.
 * Java-to-managed onProgressData calls come through n_OnProgressData_arrayBI, whose delegate is
 * built once on demand. The Invoker class wraps Java instances of this abstract type and forwards
 * onSuccess to the Java implementation.
 */
using Android.Runtime;

namespace Com.Loopj.Android.Jpush.Http
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='DataAsyncHttpResponseHandler']"
    [global::Android.Runtime.Register("com/loopj/android/jpush/http/DataAsyncHttpResponseHandler", DoNotGenerateAcw = true)]
    public abstract class DataAsyncHttpResponseHandler : global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='DataAsyncHttpResponseHandler']/field[@name='PROGRESS_DATA_MESSAGE']"
        [global::Android.Runtime.Register("PROGRESS_DATA_MESSAGE")]
        protected const int ProgressDataMessage = (int)7;

        /// <summary>
        /// Cached delegate for Java-to-managed onProgressData calls; built on first request and
        /// reused.
        /// </summary>
        static global::System.Delegate? cb_onProgressData_arrayBI;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute on OnProgressData; the runtime asks for it
        /// when a managed subclass overrides that method.
        /// </summary>
        static global::System.Delegate GetOnProgressData_arrayBIHandler()
        {
            if (cb_onProgressData_arrayBI is null)
                cb_onProgressData_arrayBI = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>)n_OnProgressData_arrayBI);
            return cb_onProgressData_arrayBI;
        }

        /// <summary>
        /// Java calls this on a managed subclass. The byte chunk is copied into a managed array and
        /// the override receives it with the int argument. Any edits are copied back into the Java
        /// array afterwards.
        /// </summary>
        static void n_OnProgressData_arrayBI(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, int p1)
        {
            // DoNotTransfer keeps the Java caller's reference alive; only a lookup is done.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.DataAsyncHttpResponseHandler>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var p0 = (byte[])global::Android.Runtime.JNIEnv.GetArray(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof(byte));
            __this.OnProgressData(p0, p1);
            // Write-back happens only when a managed array exists for the argument.
            if (p0 != null)
                global::Android.Runtime.JNIEnv.CopyArray(p0, native_p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='DataAsyncHttpResponseHandler']/method[@name='onProgressData' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("onProgressData", "([BI)V", "GetOnProgressData_arrayBIHandler")]
        public virtual unsafe void OnProgressData(byte[] p0, int p1)
        {
            // The managed chunk is copied into a temporary Java byte array; a 4096-byte array
            // becomes a 4096-element Java array, and the same count is copied back below.
            var native_p0 = global::Android.Runtime.JNIEnv.NewArray(p0);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                __args[1] = new global::Java.Interop.JniArgumentValue(p1);
                // Invoked through the Java virtual method by its name and signature.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onProgressData.([BI)V", this, __args);
            }
            finally
            {
                // Runs even on exception, so the local reference is freed whenever one was made
                // and Java-side edits reach the caller's array.
                if (p0 != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='DataAsyncHttpResponseHandler']/method[@name='sendProgressDataMessage' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("sendProgressDataMessage", "([BI)V", "")]
        public unsafe void SendProgressDataMessage(byte[] p0, int p1)
        {
            // Same array round trip as OnProgressData.
            var native_p0 = global::Android.Runtime.JNIEnv.NewArray(p0);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                __args[1] = new global::Java.Interop.JniArgumentValue(p1);
                // The call is non-virtual and the connector is empty, so this runs the Java
                // class's own sendProgressDataMessage and cannot be overridden from managed code.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("sendProgressDataMessage.([BI)V", this, __args);
            }
            finally
            {
                if (p0 != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

        /// <summary>
        /// Peer-member table for the Java class; new hides the base table so lookups here resolve
        /// against this class.
        /// </summary>
        internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/loopj/android/jpush/http/DataAsyncHttpResponseHandler", typeof(DataAsyncHttpResponseHandler));

        internal static new global::System.IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Reports this class's Java class handle, and below it its managed type, to the base
        /// class.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object, with transfer saying who owns the reference.
        /// </summary>
        protected DataAsyncHttpResponseHandler(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='DataAsyncHttpResponseHandler']/constructor[@name='DataAsyncHttpResponseHandler' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe DataAsyncHttpResponseHandler() : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Creation is skipped when a Java object is already attached, as when Java built the
            // object first.
            if (Handle != global::System.IntPtr.Zero)
                return;

            try
            {
                // Creates the Java object for the runtime type, adopts the new local reference,
                // then runs the Java no-argument constructor; the empty finally has nothing to
                // release because no arrays are passed.
                var __r = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='DataAsyncHttpResponseHandler']/method[@name='copyOfRange' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register("copyOfRange", "([BII)[B", "")]
        public static unsafe byte[] CopyOfRange(byte[] p0, int p1, int p2)
        {
            // The input is copied to a Java array so the static Java method can read it; the two
            // ints are passed unchanged.
            var native_p0 = global::Android.Runtime.JNIEnv.NewArray(p0);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                __args[1] = new global::Java.Interop.JniArgumentValue(p1);
                __args[2] = new global::Java.Interop.JniArgumentValue(p2);
                // Static call through the class's peer table; no instance is needed.
                var __rm = _members.StaticMethods.InvokeObjectMethod("copyOfRange.([BII)[B", __args);
                // The result arrives as a local reference; TransferLocalRef lets the conversion to
                // a managed byte array release it.
                return (byte[])global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // The input array is refreshed from the Java copy and its local reference freed
                // even if the call throws; a 10-byte input stays 10 bytes long.
                if (p0 != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }
    }

    /// <summary>
    /// Concrete wrapper for Java objects typed as this abstract class when no managed subclass
    /// exists.
    /// </summary>
    [global::Android.Runtime.Register("com/loopj/android/jpush/http/DataAsyncHttpResponseHandler", DoNotGenerateAcw = true)]
    internal class DataAsyncHttpResponseHandlerInvoker : global::Com.Loopj.Android.Jpush.Http.DataAsyncHttpResponseHandler
    {
        public DataAsyncHttpResponseHandlerInvoker(global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Peer-member table keyed to the invoker type, used by its onSuccess forwarding.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers("com/loopj/android/jpush/http/DataAsyncHttpResponseHandler", typeof(DataAsyncHttpResponseHandlerInvoker));

        // Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='DataAsyncHttpResponseHandler']/method[@name='onSuccess' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='byte[]']]"
        [global::Android.Runtime.Register("onSuccess", "(I[Lorg/apache/http/Header;[B)V", "GetOnSuccess_IarrayLorg_apache_http_Header_arrayBHandler")]
        public override unsafe void OnSuccess(int p0, global::Org.Apache.Http.IHeader[] p1, byte[] p2)
        {
            var native_p1 = global::Android.Runtime.JNIEnv.NewArray(p1);
            var native_p2 = global::Android.Runtime.JNIEnv.NewArray(p2);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_p1);
                __args[2] = new global::Java.Interop.JniArgumentValue(native_p2);
                // Abstract-method dispatch runs the Java object's own onSuccess with the status,
                // header array and body array.
                _members.InstanceMethods.InvokeAbstractVoidMethod("onSuccess.(I[Lorg/apache/http/Header;[B)V", this, __args);
            }
            finally
            {
                // Arrays are copied back and local references freed whether or not the call
                // throws.
                if (p1 != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_p1, p1);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
                }
                if (p2 != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_p2, p2);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p2);
                }
            }
        }
    }
}
