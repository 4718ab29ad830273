/*
 * Exposes a Java HTTP response handler class to .NET code. Each public method turns its managed
 * arguments into JNI values and calls the matching Java method through the shared _members table.
 * Each static n_ method does the reverse when Java calls in: it turns raw JNI handles into managed
 * objects and calls the virtual managed method, so overrides in managed subclasses run. The
 * Get...Handler methods create and cache one delegate per callback and are named in the Register
 * attributes of the overridable methods. After every call, arrays passed in either direction are
 * copied back so element changes show on the caller's side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Loopj.Android.Jpush.Http {
    /// <summary>
    /// <para>Implementation of <see cref="com.loopj.android.jpush.http.AsyncHttpResponseHandler"/> that tries to create entity as JSON.returns both JSONObject and/or JSONArray on success.</para>
    /// </summary>
    /// <java-name>
    /// com/loopj/android/jpush/http/JsonHttpResponseHandler
    /// </java-name>
    [global::Android.Runtime.Register("com/loopj/android/jpush/http/JsonHttpResponseHandler", DoNotGenerateAcw=true)]
    public partial class JsonHttpResponseHandler : global::Com.Loopj.Android.Jpush.Http.TextHttpResponseHandler {
        /// <summary>
        /// Hides the base class's class_ref and returns the JNI handle of this Java class, taken
        /// from the _members table.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this class's member table makes the calls below resolve method names and
        /// signatures against this Java class rather than the base class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Gives the runtime this class's Java class handle, to compare against the Java class of
        /// the instance at hand.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the managed type matching ThresholdClass, paired with it when the runtime checks
        /// an instance's actual type against this declaring type.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists. transfer says whether this wrapper takes over
        /// the reference in javaReference or leaves it with the caller.
        /// </summary>
        protected JsonHttpResponseHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached delegate for the string-body failure callback. It stays null until its getter
        /// first runs.
        /// </summary>
        static Delegate cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Throwable_;
        #pragma warning disable 0169
        /// <summary>
        /// The Register attribute on the matching OnFailure names this getter, and its delegate is
        /// what Java calls into. It builds the delegate once and returns the same one on later
        /// calls.
        /// </summary>
        static Delegate GetOnFailure_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Throwable_Handler ()
        {
            // The cast fixes the native shape: JNI environment, Java this, int, then three object
            // handles.
            if (cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Throwable_ == null)
                cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_OnFailure_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Throwable_);
            return cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Throwable_;
        }

        /// <summary>
        /// Entry point for Java calls. jnienv and native__this are the JNI environment and the Java
        /// object. DoNotTransfer is used throughout because the incoming references still belong to
        /// the JNI caller.
        /// </summary>
        static void n_OnFailure_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
        {
            // Finds the managed wrapper for the Java object, so the call reaches the right managed
            // instance.
            global::Com.Loopj.Android.Jpush.Http.JsonHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.JsonHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java header array into a managed array of IHeader wrappers.
            global::Org.Apache.Http.IHeader[] p1 = (global::Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
            string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Throwable p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p3, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual managed method, so a managed subclass override handles the call.
            __this.OnFailure (p0, p1, p2, p3);
            // Writes the managed array back into the Java array. For example, if the handler sets
            // p1[0] to another header, the Java caller sees that header at index 0. The null check
            // covers a call with no header array.
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the JSONArray failure callback. It follows the same pattern as the
        /// string-body one above.
        /// </summary>
        static Delegate cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONArray_;
        #pragma warning disable 0169
        /// <summary>
        /// Lazily builds and returns the delegate named in the Register attribute of the JSONArray
        /// OnFailure overload.
        /// </summary>
        static Delegate GetOnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONArray_Handler ()
        {
            if (cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONArray_ == null)
                cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_OnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONArray_);
            return cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONArray_;
        }

        /// <summary>
        /// The third and fourth handles carry the Throwable and the JSONArray, which is the reverse
        /// of the string overload, where the string comes before the Throwable.
        /// </summary>
        static void n_OnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONArray_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
        {
            global::Com.Loopj.Android.Jpush.Http.JsonHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.JsonHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Apache.Http.IHeader[] p1 = (global::Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
            global::Java.Lang.Throwable p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p2, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java JSONArray so the managed override receives a typed object.
            global::Org.Json.JSONArray p3 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_p3, JniHandleOwnership.DoNotTransfer);
            __this.OnFailure (p0, p1, p2, p3);
            // Copies header changes back to the Java array, as in the other callbacks.
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the JSONObject failure callback.
        /// </summary>
        static Delegate cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONObject_;
        #pragma warning disable 0169
        /// <summary>
        /// Lazily builds and returns the delegate named in the Register attribute of the JSONObject
        /// OnFailure overload.
        /// </summary>
        static Delegate GetOnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONObject_Handler ()
        {
            if (cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONObject_ == null)
                cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_OnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONObject_);
            return cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONObject_;
        }

        /// <summary>
        /// Same layout as the JSONArray failure callback, except that the last handle is wrapped as
        /// a JSONObject.
        /// </summary>
        static void n_OnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
        {
            global::Com.Loopj.Android.Jpush.Http.JsonHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.JsonHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Apache.Http.IHeader[] p1 = (global::Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
            global::Java.Lang.Throwable p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p2, JniHandleOwnership.DoNotTransfer);
            global::Org.Json.JSONObject p3 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p3, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the JSONObject overload of OnFailure, chosen by the static type of p3.
            __this.OnFailure (p0, p1, p2, p3);
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the string-body success callback.
        /// </summary>
        static Delegate cb_onSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_;
        #pragma warning disable 0169
        /// <summary>
        /// Lazily builds and returns the delegate for the string OnSuccess. Unlike the failure
        /// getters it uses a five-parameter Action, because success carries one fewer argument.
        /// </summary>
        static Delegate GetOnSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_Handler ()
        {
            if (cb_onSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_ == null)
                cb_onSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_);
            return cb_onSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_;
        }

        /// <summary>
        /// Turns the int, the header array and the Java string into managed values before
        /// dispatching.
        /// </summary>
        static void n_OnSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::Com.Loopj.Android.Jpush.Http.JsonHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.JsonHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Apache.Http.IHeader[] p1 = (global::Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
            string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            // Calls the managed string OnSuccess, which may be overridden.
            __this.OnSuccess (p0, p1, p2);
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the JSONArray success callback.
        /// </summary>
        static Delegate cb_onSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONArray_;
        #pragma warning disable 0169
        /// <summary>
        /// Lazily builds and returns the delegate for the JSONArray OnSuccess.
        /// </summary>
        static Delegate GetOnSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONArray_Handler ()
        {
            if (cb_onSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONArray_ == null)
                cb_onSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONArray_);
            return cb_onSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONArray_;
        }

        /// <summary>
        /// Wraps the incoming JSONArray handle and forwards the call to the managed override.
        /// </summary>
        static void n_OnSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONArray_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::Com.Loopj.Android.Jpush.Http.JsonHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.JsonHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Apache.Http.IHeader[] p1 = (global::Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
            global::Org.Json.JSONArray p2 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.OnSuccess (p0, p1, p2);
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the JSONObject success callback.
        /// </summary>
        static Delegate cb_onSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONObject_;
        #pragma warning disable 0169
        /// <summary>
        /// Lazily builds and returns the delegate for the JSONObject OnSuccess.
        /// </summary>
        static Delegate GetOnSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONObject_Handler ()
        {
            if (cb_onSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONObject_ == null)
                cb_onSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONObject_);
            return cb_onSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONObject_;
        }

        /// <summary>
        /// Wraps the incoming JSONObject handle and forwards the call to the managed override.
        /// </summary>
        static void n_OnSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::Com.Loopj.Android.Jpush.Http.JsonHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.JsonHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Apache.Http.IHeader[] p1 = (global::Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
            global::Org.Json.JSONObject p2 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.OnSuccess (p0, p1, p2);
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Cached delegate for parseResponse. It is a Func rather than an Action because the
        /// callback returns an object handle to Java.
        /// </summary>
        static Delegate cb_parseResponse_arrayB;
        #pragma warning disable 0169
        /// <summary>
        /// Lazily builds and returns the delegate named in ParseResponse's Register attribute.
        /// </summary>
        static Delegate GetParseResponse_arrayBHandler ()
        {
            if (cb_parseResponse_arrayB == null)
                cb_parseResponse_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseResponse_arrayB);
            return cb_parseResponse_arrayB;
        }

        /// <summary>
        /// Java calls this to parse raw bytes. The managed result goes back to Java as a JNI
        /// handle.
        /// </summary>
        static IntPtr n_ParseResponse_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Loopj.Android.Jpush.Http.JsonHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.JsonHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java byte array into a managed byte[] for the managed parser.
            byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // Turns the managed result into a local JNI reference that the Java caller receives.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParseResponse (p0));
            // Copies the bytes back, so any in-place change made by the parser reaches the Java
            // array.
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Creates a new Java object with the no-argument constructor. The base is given
        /// IntPtr.Zero, so no Java object is bound yet.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe JsonHttpResponseHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set, a Java object is already bound to this wrapper, so
            // creating another one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            // Passes the runtime type rather than this class, so a managed subclass gets a Java
            // object for its own type. The call returns the new object's reference.
            JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
            // TransferLocalRef makes this wrapper the owner of the local reference that
            // StartCreateInstance returned.
            SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction with the same signature as StartCreateInstance. Both calls
            // must use matching signatures and arguments.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Creates a new Java object with the constructor that takes one string, p0.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe JsonHttpResponseHandler (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Makes a Java string from p0. It is a local reference that must be freed once
            // construction ends.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // One stack-allocated slot holds the single constructor argument.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __args);
                SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
            } finally {
                // Frees the Java string even if construction throws, so the local reference never
                // outlives the constructor.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='JsonHttpResponseHandler']/method[@name='onFailure' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='java.lang.Throwable']]"
        [global::Android.Runtime.Register ("onFailure", "(I[Lorg/apache/http/Header;[BLjava/lang/Throwable;)V", "")]
        public sealed override unsafe void OnFailure (int p0, global::Org.Apache.Http.IHeader[] p1, byte[] p2, global::Java.Lang.Throwable p3)
        {
            // Copies the managed header and byte arrays into new Java arrays for the call.
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            IntPtr native_p2 = JNIEnv.NewArray (p2);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (native_p1);
                __args [2] = new JniArgumentValue (native_p2);
                // A null Throwable is passed to Java as a null reference.
                __args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p3).Handle);
                // The call is non-virtual because this overload is sealed, so only this Java
                // class's implementation runs. Its Register attribute names no handler, so managed
                // code cannot override this callback.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("onFailure.(I[Lorg/apache/http/Header;[BLjava/lang/Throwable;)V", this, __args);
            } finally {
                // After the call, Java-side changes to the header array are copied into p1 and the
                // local reference is freed. A null array was never given a Java copy.
                if (p1 != null) {
                    JNIEnv.CopyArray<global::Org.Apache.Http.IHeader> (native_p1, p1);
                    JNIEnv.DeleteLocalRef (native_p1);
                }
                // Copies the Java byte array back into p2 and frees its local reference, for the
                // same reason as the header array.
                if (p2 != null) {
                    JNIEnv.CopyArray (native_p2, p2);
                    JNIEnv.DeleteLocalRef (native_p2);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='JsonHttpResponseHandler']/method[@name='onFailure' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Throwable']]"
        [global::Android.Runtime.Register ("onFailure", "(I[Lorg/apache/http/Header;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetOnFailure_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Throwable_Handler")]
        public override unsafe void OnFailure (int p0, global::Org.Apache.Http.IHeader[] p1, string p2, global::Java.Lang.Throwable p3)
        {
            // Both the header array and the string are converted to Java values before the call.
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (native_p1);
                __args [2] = new JniArgumentValue (native_p2);
                __args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p3).Handle);
                // The virtual call lets Java pick the most-derived implementation, which can be a
                // managed override reached through the registered handler.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onFailure.(I[Lorg/apache/http/Header;Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
            } finally {
                if (p1 != null) {
                    JNIEnv.CopyArray<global::Org.Apache.Http.IHeader> (native_p1, p1);
                    JNIEnv.DeleteLocalRef (native_p1);
                }
                // The string is freed but not copied back, because Java strings cannot be changed.
                JNIEnv.DeleteLocalRef (native_p2);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='JsonHttpResponseHandler']/method[@name='onFailure' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='java.lang.Throwable'] and parameter[4][@type='org.json.JSONArray']]"
        [global::Android.Runtime.Register ("onFailure", "(I[Lorg/apache/http/Header;Ljava/lang/Throwable;Lorg/json/JSONArray;)V", "GetOnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONArray_Handler")]
        public virtual unsafe void OnFailure (int p0, global::Org.Apache.Http.IHeader[] p1, global::Java.Lang.Throwable p2, global::Org.Json.JSONArray p3)
        {
            // Only the header array needs a Java copy. The Throwable and JSONArray already wrap
            // Java objects and pass their handles.
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (native_p1);
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p2).Handle);
                // A null JSONArray is passed as a null reference, so Java receives null.
                __args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onFailure.(I[Lorg/apache/http/Header;Ljava/lang/Throwable;Lorg/json/JSONArray;)V", this, __args);
            } finally {
                // Copies header changes back and frees the temporary Java array.
                if (p1 != null) {
                    JNIEnv.CopyArray<global::Org.Apache.Http.IHeader> (native_p1, p1);
                    JNIEnv.DeleteLocalRef (native_p1);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='JsonHttpResponseHandler']/method[@name='onFailure' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='java.lang.Throwable'] and parameter[4][@type='org.json.JSONObject']]"
        [global::Android.Runtime.Register ("onFailure", "(I[Lorg/apache/http/Header;Ljava/lang/Throwable;Lorg/json/JSONObject;)V", "GetOnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Lorg_json_JSONObject_Handler")]
        public virtual unsafe void OnFailure (int p0, global::Org.Apache.Http.IHeader[] p1, global::Java.Lang.Throwable p2, global::Org.Json.JSONObject p3)
        {
            // Same marshalling as the JSONArray failure overload, with a JSONObject as the last
            // argument.
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (native_p1);
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p2).Handle);
                __args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onFailure.(I[Lorg/apache/http/Header;Ljava/lang/Throwable;Lorg/json/JSONObject;)V", this, __args);
            } finally {
                // Copies header changes back and frees the temporary Java array.
                if (p1 != null) {
                    JNIEnv.CopyArray<global::Org.Apache.Http.IHeader> (native_p1, p1);
                    JNIEnv.DeleteLocalRef (native_p1);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='JsonHttpResponseHandler']/method[@name='onSuccess' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='byte[]']]"
        [global::Android.Runtime.Register ("onSuccess", "(I[Lorg/apache/http/Header;[B)V", "")]
        public sealed override unsafe void OnSuccess (int p0, global::Org.Apache.Http.IHeader[] p1, byte[] p2)
        {
            // Sealed success overload for raw bytes. The header and body arrays are both copied
            // into new Java arrays.
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            IntPtr native_p2 = JNIEnv.NewArray (p2);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (native_p1);
                __args [2] = new JniArgumentValue (native_p2);
                // Non-virtual, like the sealed byte[] failure overload: Java runs this class's own
                // onSuccess and no managed override is hooked.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("onSuccess.(I[Lorg/apache/http/Header;[B)V", this, __args);
            } finally {
                // Copies the Java header and body arrays back into p1 and p2, then frees both
                // local references.
                if (p1 != null) {
                    JNIEnv.CopyArray<global::Org.Apache.Http.IHeader> (native_p1, p1);
                    JNIEnv.DeleteLocalRef (native_p1);
                }
                if (p2 != null) {
                    JNIEnv.CopyArray (native_p2, p2);
                    JNIEnv.DeleteLocalRef (native_p2);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='JsonHttpResponseHandler']/method[@name='onSuccess' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("onSuccess", "(I[Lorg/apache/http/Header;Ljava/lang/String;)V", "GetOnSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_Handler")]
        public override unsafe void OnSuccess (int p0, global::Org.Apache.Http.IHeader[] p1, string p2)
        {
            // Makes Java copies of the header array and the string body.
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (native_p1);
                __args [2] = new JniArgumentValue (native_p2);
                // A virtual call, so subclass overrides on either side handle the string body.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onSuccess.(I[Lorg/apache/http/Header;Ljava/lang/String;)V", this, __args);
            } finally {
                if (p1 != null) {
                    JNIEnv.CopyArray<global::Org.Apache.Http.IHeader> (native_p1, p1);
                    JNIEnv.DeleteLocalRef (native_p1);
                }
                // The string reference is freed unconditionally. There is nothing to copy back.
                JNIEnv.DeleteLocalRef (native_p2);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='JsonHttpResponseHandler']/method[@name='onSuccess' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='org.json.JSONArray']]"
        [global::Android.Runtime.Register ("onSuccess", "(I[Lorg/apache/http/Header;Lorg/json/JSONArray;)V", "GetOnSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONArray_Handler")]
        public virtual unsafe void OnSuccess (int p0, global::Org.Apache.Http.IHeader[] p1, global::Org.Json.JSONArray p2)
        {
            // Only the header array is marshalled. The JSONArray passes its handle, or a null
            // reference when it is null.
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (native_p1);
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                // A virtual call to the JSONArray overload, matched by its full JNI signature.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onSuccess.(I[Lorg/apache/http/Header;Lorg/json/JSONArray;)V", this, __args);
            } finally {
                if (p1 != null) {
                    JNIEnv.CopyArray<global::Org.Apache.Http.IHeader> (native_p1, p1);
                    JNIEnv.DeleteLocalRef (native_p1);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='JsonHttpResponseHandler']/method[@name='onSuccess' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='org.json.JSONObject']]"
        [global::Android.Runtime.Register ("onSuccess", "(I[Lorg/apache/http/Header;Lorg/json/JSONObject;)V", "GetOnSuccess_IarrayLorg_apache_http_Header_Lorg_json_JSONObject_Handler")]
        public virtual unsafe void OnSuccess (int p0, global::Org.Apache.Http.IHeader[] p1, global::Org.Json.JSONObject p2)
        {
            // Only the header array is marshalled. The JSONObject passes its handle, or a null
            // reference when it is null.
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (native_p1);
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                // A virtual call to the JSONObject overload, matched by its full JNI signature.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onSuccess.(I[Lorg/apache/http/Header;Lorg/json/JSONObject;)V", this, __args);
            } finally {
                if (p1 != null) {
                    JNIEnv.CopyArray<global::Org.Apache.Http.IHeader> (native_p1, p1);
                    JNIEnv.DeleteLocalRef (native_p1);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='JsonHttpResponseHandler']/method[@name='parseResponse' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [global::Android.Runtime.Register ("parseResponse", "([B)Ljava/lang/Object;", "GetParseResponse_arrayBHandler")]
        protected virtual unsafe global::Java.Lang.Object ParseResponse (byte[] p0)
        {
            // Copies the managed bytes into a new Java byte array for the call.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // The result comes back as a local JNI reference to the Java object.
                JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("parseResponse.([B)Ljava/lang/Object;", this, __args);
                // TransferLocalRef gives the returned wrapper ownership of that reference, so it
                // is not freed here.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Copies any change Java made to the byte array back into p0, then frees the
                // temporary array.
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

        /// <summary>
        /// Member table for this Java class, shared by all instances. Every constructor, method
        /// call and the threshold properties look up methods and the class handle through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/loopj/android/jpush/http/JsonHttpResponseHandler", typeof (JsonHttpResponseHandler));
    }
}
