/*
 * Lets C# code call the `post` and `put` overloads of a Java HTTP client object, and lets Java
 * reach managed overrides of those overloads. A public virtual method turns its managed arguments
 * into JNI values and calls the Java method, which it finds by name and signature. It then wraps
 * the returned Java object as a `RequestHandle`. In the other direction, a static `n_` method
 * receives raw JNI handles from Java, turns them back into managed objects and calls the same
 * virtual method. A `Get…Handler` method, named in each `Register` attribute, creates that
 * callback's delegate once and caches it in a shared `cb_` field.
 */
using Android.Runtime;
using Java.Interop;
using Org.Apache.Http;
using System;

namespace Com.Loopj.Android.Jpush.Http
{
    public partial class AsyncHttpClient : Java.Lang.Object
    {
        /// <summary>
        /// Entry point from Java for the five-argument `post` that takes a context, URL-style
        /// string, entity, second string and response handler. It rebuilds each managed argument
        /// from its handle in declaration order and dispatches through the virtual `Post`, so a
        /// managed override runs. It hands the result back as a local JNI reference.
        /// </summary>
        static IntPtr n_Post_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
        {
            // `DoNotTransfer` is used because the handles belong to the Java caller for the length
            // of the call. The wrappers must not delete them.
            AsyncHttpClient __this = Java.Lang.Object.GetObject<AsyncHttpClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context p0 = Java.Lang.Object.GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            // `GetString` copies the Java string's characters into a new managed string, so `p1`
            // stays valid after the Java call returns.
            string p1 = global::Android.Runtime.JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            Org.Apache.Http.IHttpEntity p2 = Java.Lang.Object.GetObject<Org.Apache.Http.IHttpEntity>(native_p2, JniHandleOwnership.DoNotTransfer);
            string p3 = global::Android.Runtime.JNIEnv.GetString(native_p3, JniHandleOwnership.DoNotTransfer);
            IResponseHandlerInterface p4 = Java.Lang.Object.GetObject<IResponseHandlerInterface>(native_p4, JniHandleOwnership.DoNotTransfer);
            // The returned `RequestHandle` is turned into a new local reference for Java to own. A
            // null result becomes a null handle.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Post(p0, p1, p2, p3, p4));
            return __ret;
        }

        /// <summary>
        /// The attribute links the Java method name and its JNI signature to the connector method
        /// that supplies the callback delegate. All three strings must match the Java class
        /// exactly, or binding fails at runtime.
        /// </summary>
        [Register("post", "(Landroid/content/Context;Ljava/lang/String;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;", "GetPost_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler")]
        public virtual unsafe RequestHandle Post(global::Android.Content.Context p0, string p1, Org.Apache.Http.IHttpEntity p2, string p3, IResponseHandlerInterface p4)
        {
            // `NewString` creates Java strings as local references. They are deleted in the
            // `finally` block whether or not the Java call throws.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            IntPtr native_p3 = JNIEnv.NewString(p3);
            try
            {
                // Five slots live on the stack for this call only. Their order must match the
                // parameter order in the JNI signature, because Java reads them by position.
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                // A null managed argument is passed as a zero handle, which Java receives as
                // `null`. Interface and context parameters are cast to `Java.Lang.Object` to reach
                // their `Handle`.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(native_p1);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
                __args[3] = new JniArgumentValue(native_p3);
                __args[4] = new JniArgumentValue((p4 == null) ? IntPtr.Zero : ((Java.Lang.Object)p4).Handle);
                // The lookup key is the method name, a dot, then the JNI signature. Virtual
                // dispatch means a Java subclass override of `post` is the one that runs.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("post.(Landroid/content/Context;Ljava/lang/String;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;", this, __args);
                // `TransferLocalRef` gives the new wrapper ownership of the returned local
                // reference, so it is released without a separate delete.
                return Java.Lang.Object.GetObject<RequestHandle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The same local references created before the `try` are released here. This keeps
                // the JNI local reference table from growing on repeated calls.
                JNIEnv.DeleteLocalRef(native_p1);
                JNIEnv.DeleteLocalRef(native_p3);
            }
        }

        /// <summary>
        /// Supplies the delegate for the three-argument `post` callback, creating it on the first
        /// request and reusing it afterwards.
        /// </summary>
        static Delegate GetPost_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler()
        {
            // The delegate is built only when the cached field is still null. `CreateDelegate`
            // wraps the static `n_` method so the runtime can register it as the native
            // implementation.
            if (cb_post_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ == null)
                cb_post_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_Post_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_);
            return cb_post_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
        }

        /// <summary>
        /// Java-side entry for `post(String, RequestParams, ResponseHandlerInterface)`. It mirrors
        /// the five-argument callback with three converted arguments.
        /// </summary>
        static IntPtr n_Post_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            AsyncHttpClient __this = Java.Lang.Object.GetObject<AsyncHttpClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // `RequestParams` is a bound class, so `GetObject` either finds its existing wrapper
            // or creates one around the handle.
            RequestParams p1 = Java.Lang.Object.GetObject<RequestParams>(native_p1, JniHandleOwnership.DoNotTransfer);
            IResponseHandlerInterface p2 = Java.Lang.Object.GetObject<IResponseHandlerInterface>(native_p2, JniHandleOwnership.DoNotTransfer);
            // Calls the three-argument virtual `Post`. A managed subclass override therefore
            // handles requests arriving from Java.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Post(p0, p1, p2));
            return __ret;
        }

        [Register("post", "(Ljava/lang/String;Lcom/loopj/android/jpush/http/RequestParams;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;", "GetPost_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler")]
        public virtual unsafe RequestHandle Post(string p0, RequestParams p1, IResponseHandlerInterface p2)
        {
            // Only the string argument needs a fresh local reference. The other two already carry
            // handles.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // Three slots, in the order string, params, handler, as the signature requires.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                // `RequestParams` derives from a Java object type directly, so its `Handle` needs
                // no cast, unlike the interface parameter beside it.
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
                // Invokes Java `post` with the three-argument signature. Any Java exception
                // propagates after the `finally` releases the string.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("post.(Ljava/lang/String;Lcom/loopj/android/jpush/http/RequestParams;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;", this, __args);
                return Java.Lang.Object.GetObject<RequestHandle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the string reference made at entry. The returned handle was already taken
                // over by the wrapper.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Lazily creates and caches the delegate for the two-argument `post` callback.
        /// </summary>
        static Delegate GetPost_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler()
        {
            // The cast fixes the delegate shape: JNI environment, `this`, and two argument
            // handles, returning a handle.
            if (cb_post_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ == null)
                cb_post_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_Post_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_);
            return cb_post_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
        }

        /// <summary>
        /// Java-side entry for `post(String, ResponseHandlerInterface)`. It rebuilds both arguments
        /// and forwards to the two-argument virtual `Post`.
        /// </summary>
        static IntPtr n_Post_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            AsyncHttpClient __this = Java.Lang.Object.GetObject<AsyncHttpClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            IResponseHandlerInterface p1 = Java.Lang.Object.GetObject<IResponseHandlerInterface>(native_p1, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Post(p0, p1));
            return __ret;
        }

        /// <summary>
        /// The two-argument `post` binding. Its signature string must stay in step with the one
        /// passed to `InvokeVirtualObjectMethod` below.
        /// </summary>
        [Register("post", "(Ljava/lang/String;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;", "GetPost_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler")]
        public virtual unsafe RequestHandle Post(string p0, IResponseHandlerInterface p1)
        {
            // The string is the only argument that needs a temporary Java object.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // Two slots: string first, then handler, matching
                // `(Ljava/lang/String;…ResponseHandlerInterface;)`.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                // A null handler is sent as a zero handle. What Java does with a null handler is
                // up to the Java method.
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("post.(Ljava/lang/String;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;", this, __args);
                return Java.Lang.Object.GetObject<RequestHandle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Lazily creates and caches the delegate for the four-argument `put` callback that takes a
        /// context and `RequestParams`.
        /// </summary>
        static Delegate GetPut_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler()
        {
            // Six `IntPtr` inputs cover the environment, `this` and four arguments. Changing the
            // parameter count requires changing this `Func` shape too.
            if (cb_put_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ == null)
                cb_put_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_Put_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_);
            return cb_put_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
        }

        /// <summary>
        /// Java-side entry for `put(Context, String, RequestParams, ResponseHandlerInterface)`. It
        /// converts in signature order and calls the matching virtual `Put`.
        /// </summary>
        static IntPtr n_Put_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
        {
            AsyncHttpClient __this = Java.Lang.Object.GetObject<AsyncHttpClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context p0 = Java.Lang.Object.GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = global::Android.Runtime.JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            RequestParams p2 = Java.Lang.Object.GetObject<RequestParams>(native_p2, JniHandleOwnership.DoNotTransfer);
            IResponseHandlerInterface p3 = Java.Lang.Object.GetObject<IResponseHandlerInterface>(native_p3, JniHandleOwnership.DoNotTransfer);
            // Forwards to the four-argument virtual `Put`. The resulting handle is returned as a
            // new local reference.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Put(p0, p1, p2, p3));
            return __ret;
        }

        /// <summary>
        /// Binding for the four-argument `put`. The connector name in the attribute points to the
        /// handler method above.
        /// </summary>
        [Register("put", "(Landroid/content/Context;Ljava/lang/String;Lcom/loopj/android/jpush/http/RequestParams;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;", "GetPut_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler")]
        public virtual unsafe RequestHandle Put(global::Android.Content.Context p0, string p1, RequestParams p2, IResponseHandlerInterface p3)
        {
            // Only `p1` becomes a temporary Java string. The context, params and handler reuse
            // their existing handles.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                // Four slots ordered context, string, params, handler.
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(native_p1);
                // Same null-to-zero rule as the other object arguments. `RequestParams` needs no
                // cast.
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : p2.Handle);
                __args[3] = new JniArgumentValue((p3 == null) ? IntPtr.Zero : ((Java.Lang.Object)p3).Handle);
                // Calls Java `put` with the four-argument signature and returns its
                // `RequestHandle`.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("put.(Landroid/content/Context;Ljava/lang/String;Lcom/loopj/android/jpush/http/RequestParams;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;", this, __args);
                return Java.Lang.Object.GetObject<RequestHandle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Releases the string reference even if `put` throws.
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        /// <summary>
        /// Lazily creates and caches the delegate for the six-argument `put` that carries a header
        /// array.
        /// </summary>
        static Delegate GetPut_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler()
        {
            // Eight inputs: environment, `this` and six argument handles.
            if (cb_put_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ == null)
                cb_put_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_Put_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_);
            return cb_put_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
        }

        /// <summary>
        /// Java-side entry for `put` with a `Header[]`. It is the only callback here that must keep
        /// an array in sync across the call.
        /// </summary>
        static IntPtr n_Put_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
        {
            AsyncHttpClient __this = Java.Lang.Object.GetObject<AsyncHttpClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context p0 = Java.Lang.Object.GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = global::Android.Runtime.JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            // `GetArray` copies the Java array's elements into a new managed `IHeader[]`. Changes
            // made by the managed override are not visible to Java until copied back.
            Org.Apache.Http.IHeader[] p2 = (Org.Apache.Http.IHeader[])JNIEnv.GetArray(native_p2, JniHandleOwnership.DoNotTransfer, typeof(Org.Apache.Http.IHeader));
            Org.Apache.Http.IHttpEntity p3 = Java.Lang.Object.GetObject<Org.Apache.Http.IHttpEntity>(native_p3, JniHandleOwnership.DoNotTransfer);
            string p4 = global::Android.Runtime.JNIEnv.GetString(native_p4, JniHandleOwnership.DoNotTransfer);
            IResponseHandlerInterface p5 = Java.Lang.Object.GetObject<IResponseHandlerInterface>(native_p5, JniHandleOwnership.DoNotTransfer);
            // The virtual `Put` runs before the copy-back, so any edits it makes to `p2` are
            // captured.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Put(p0, p1, p2, p3, p4, p5));
            // Writes the managed elements back into the caller's Java array so in-place changes
            // reach Java. It is skipped when Java passed null.
            if (p2 != null)
                JNIEnv.CopyArray(p2, native_p2);
            return __ret;
        }

        /// <summary>
        /// Binding for the six-argument `put` with headers, entity and a second string. The
        /// `[Lorg/apache/http/Header;` part of the signature marks the array parameter.
        /// </summary>
        [Register("put", "(Landroid/content/Context;Ljava/lang/String;[Lorg/apache/http/Header;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;", "GetPut_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler")]
        public virtual unsafe RequestHandle Put(global::Android.Content.Context p0, string p1, Org.Apache.Http.IHeader[] p2, Org.Apache.Http.IHttpEntity p3, string p4, IResponseHandlerInterface p5)
        {
            IntPtr native_p1 = JNIEnv.NewString(p1);
            // `NewArray` builds a Java array holding the header elements. Its local reference is
            // released in the `finally` block.
            IntPtr native_p2 = JNIEnv.NewArray(p2);
            IntPtr native_p4 = JNIEnv.NewString(p4);
            try
            {
                // Six slots in signature order: context, string, header array, entity, string,
                // handler.
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(native_p1);
                // The array slot uses the handle created above, not a wrapper's `Handle`.
                __args[2] = new JniArgumentValue(native_p2);
                __args[3] = new JniArgumentValue((p3 == null) ? IntPtr.Zero : ((Java.Lang.Object)p3).Handle);
                __args[4] = new JniArgumentValue(native_p4);
                __args[5] = new JniArgumentValue((p5 == null) ? IntPtr.Zero : ((Java.Lang.Object)p5).Handle);
                // Invokes the header-array `put`. The Java method may modify the array elements
                // during this call.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("put.(Landroid/content/Context;Ljava/lang/String;[Lorg/apache/http/Header;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;", this, __args);
                return Java.Lang.Object.GetObject<RequestHandle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both string references are freed unconditionally. The array is handled
                // separately because it may be null.
                JNIEnv.DeleteLocalRef(native_p1);
                if (p2 != null)
                {
                    // Copies the Java array's elements back into `p2` before the reference is
                    // deleted. Reversing these two steps would read from a freed reference.
                    JNIEnv.CopyArray(native_p2, p2);
                    JNIEnv.DeleteLocalRef(native_p2);
                }
                JNIEnv.DeleteLocalRef(native_p4);
            }
        }

        /// <summary>
        /// Lazily creates and caches the delegate for the five-argument `put` that takes an entity
        /// and a second string.
        /// </summary>
        static Delegate GetPut_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler()
        {
            if (cb_put_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ == null)
                cb_put_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_Put_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_);
            return cb_put_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
        }

        /// <summary>
        /// Java-side entry for `put(Context, String, HttpEntity, String,
        /// ResponseHandlerInterface)`. It has the same shape as the five-argument `post` callback,
        /// but dispatches to `Put`.
        /// </summary>
        static IntPtr n_Put_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
        {
            AsyncHttpClient __this = Java.Lang.Object.GetObject<AsyncHttpClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context p0 = Java.Lang.Object.GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = global::Android.Runtime.JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            Org.Apache.Http.IHttpEntity p2 = Java.Lang.Object.GetObject<Org.Apache.Http.IHttpEntity>(native_p2, JniHandleOwnership.DoNotTransfer);
            string p3 = global::Android.Runtime.JNIEnv.GetString(native_p3, JniHandleOwnership.DoNotTransfer);
            IResponseHandlerInterface p4 = Java.Lang.Object.GetObject<IResponseHandlerInterface>(native_p4, JniHandleOwnership.DoNotTransfer);
            // Calls the five-argument virtual `Put` and returns its handle as a new local
            // reference.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Put(p0, p1, p2, p3, p4));
            return __ret;
        }

        /// <summary>
        /// Binding for the five-argument `put`. It takes the same parameter types as the
        /// five-argument `post` and differs only in the Java method name.
        /// </summary>
        [Register("put", "(Landroid/content/Context;Ljava/lang/String;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;", "GetPut_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler")]
        public virtual unsafe RequestHandle Put(global::Android.Content.Context p0, string p1, Org.Apache.Http.IHttpEntity p2, string p3, IResponseHandlerInterface p4)
        {
            // Two temporary Java strings are created, one for each string parameter. Both are
            // freed in `finally`.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            IntPtr native_p3 = JNIEnv.NewString(p3);
            try
            {
                // Five slots ordered context, string, entity, string, handler.
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(native_p1);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
                __args[3] = new JniArgumentValue(native_p3);
                __args[4] = new JniArgumentValue((p4 == null) ? IntPtr.Zero : ((Java.Lang.Object)p4).Handle);
                // Calls Java `put` with this signature, dispatched virtually on the Java object
                // behind `this`.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("put.(Landroid/content/Context;Ljava/lang/String;Lorg/apache/http/HttpEntity;Ljava/lang/String;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;", this, __args);
                return Java.Lang.Object.GetObject<RequestHandle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Deletes both string references in creation order once the call finishes or
                // throws.
                JNIEnv.DeleteLocalRef(native_p1);
                JNIEnv.DeleteLocalRef(native_p3);
            }
        }

        /// <summary>
        /// Lazily creates and caches the delegate for the three-argument `put` callback.
        /// </summary>
        static Delegate GetPut_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler()
        {
            if (cb_put_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ == null)
                cb_put_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_Put_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_);
            return cb_put_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
        }

        /// <summary>
        /// Java-side entry for `put(String, RequestParams, ResponseHandlerInterface)`. It forwards
        /// to the three-argument virtual `Put`.
        /// </summary>
        static IntPtr n_Put_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            AsyncHttpClient __this = Java.Lang.Object.GetObject<AsyncHttpClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            RequestParams p1 = Java.Lang.Object.GetObject<RequestParams>(native_p1, JniHandleOwnership.DoNotTransfer);
            IResponseHandlerInterface p2 = Java.Lang.Object.GetObject<IResponseHandlerInterface>(native_p2, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Put(p0, p1, p2));
            return __ret;
        }

        /// <summary>
        /// Binding for the three-argument `put`. It mirrors the three-argument `post` apart from
        /// the method name in both signature strings.
        /// </summary>
        [Register("put", "(Ljava/lang/String;Lcom/loopj/android/jpush/http/RequestParams;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;", "GetPut_Ljava_lang_String_Lcom_loopj_android_jpush_http_RequestParams_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler")]
        public virtual unsafe RequestHandle Put(string p0, RequestParams p1, IResponseHandlerInterface p2)
        {
            // The URL-style string is the only argument that needs a temporary local reference.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
                // Calls Java `put` and wraps the resulting `RequestHandle`, taking ownership of
                // its local reference.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("put.(Ljava/lang/String;Lcom/loopj/android/jpush/http/RequestParams;Lcom/loopj/android/jpush/http/ResponseHandlerInterface;)Lcom/loopj/android/jpush/http/RequestHandle;", this, __args);
                return Java.Lang.Object.GetObject<RequestHandle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Lazily creates and caches the delegate for the two-argument `put` callback.
        /// </summary>
        static Delegate GetPut_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_Handler()
        {
            if (cb_put_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ == null)
                cb_put_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_Put_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_);
            return cb_put_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_;
        }

        /// <summary>
        /// Java-side entry for `put(String, ResponseHandlerInterface)`. It converts both handles
        /// without taking ownership and calls the two-argument virtual `Put`.
        /// </summary>
        static IntPtr n_Put_Ljava_lang_String_Lcom_loopj_android_jpush_http_ResponseHandlerInterface_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            AsyncHttpClient __this = Java.Lang.Object.GetObject<AsyncHttpClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            IResponseHandlerInterface p1 = Java.Lang.Object.GetObject<IResponseHandlerInterface>(native_p1, JniHandleOwnership.DoNotTransfer);
            // The returned handle is a fresh local reference that Java owns after this callback
            // returns.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Put(p0, p1));
            return __ret;
        }

    }
}
