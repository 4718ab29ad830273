/*
 * Exposes a Java image-pipeline adapter class to managed code over JNI: each member resolves and
 * caches a Java class or method handle, packs its arguments into a stack-allocated JValue array
 * and calls the matching Java method. The static Create factory passes a producer, a settable
 * producer context and a request listener to Java and wraps the data source it returns.
 * CloseResult and OnNewResultImpl work in both directions. Managed callers reach Java through the
 * protected virtual methods, and Java reaches managed overrides through the static n_ callbacks,
 * whose delegates the handler methods named in the Register attributes build lazily.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Datasource
{
    [global::Android.Runtime.Register("com/facebook/imagepipeline/datasource/CloseableProducerToDataSourceAdapter", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParameters (new [] {"T"})]
    public partial class CloseableProducerToDataSourceAdapter : global::Com.Facebook.Imagepipeline.Datasource.AbstractProducerToDataSourceAdapter {
        // Hides the base class's field of the same name, so this class caches its own Java class
        // handle; FindClass fills it on first access and reuses it afterwards.
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/facebook/imagepipeline/datasource/CloseableProducerToDataSourceAdapter", ref java_class_handle);
            }
        }

        // ThresholdClass and ThresholdType decide, in CloseResult and OnNewResultImpl, whether a
        // call can dispatch virtually in Java or must target this class's Java implementation
        // directly.
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (CloseableProducerToDataSourceAdapter); }
        }

        // Wraps an existing Java object; the transfer value tells the wrapper whether it takes
        // over the given JNI reference.
        protected CloseableProducerToDataSourceAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Filled once by the handler below, so every later Java-to-managed call of closeResult
        // reuses the same delegate.
        static Delegate cb_closeResult_Lcom_facebook_common_references_CloseableReference_;
#pragma warning disable 0169
        // The Register attribute on CloseResult names this method, so the runtime calls it when a
        // managed subclass overrides CloseResult and the Java side needs a native callback to
        // reach that override.
        static Delegate GetCloseResult_Lcom_facebook_common_references_CloseableReference_Handler ()
        {
            if (cb_closeResult_Lcom_facebook_common_references_CloseableReference_ == null)
                cb_closeResult_Lcom_facebook_common_references_CloseableReference_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CloseResult_Lcom_facebook_common_references_CloseableReference_);
            return cb_closeResult_Lcom_facebook_common_references_CloseableReference_;
        }

        // Entry point from Java: wraps the receiver and argument handles with DoNotTransfer,
        // because Java still owns those references, then calls the virtual CloseResult so a
        // managed override runs.
        static void n_CloseResult_Lcom_facebook_common_references_CloseableReference_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
        {
            global::Com.Facebook.Imagepipeline.Datasource.CloseableProducerToDataSourceAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Datasource.CloseableProducerToDataSourceAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Common.References.CloseableReference result = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (native_result, JniHandleOwnership.DoNotTransfer);
            __this.CloseResult (result);
        }
#pragma warning restore 0169

        // Resolved against class_ref on the first call and reused for every later virtual call.
        static IntPtr id_closeResult_Lcom_facebook_common_references_CloseableReference_;
        [global::Android.Runtime.Register ("closeResult", "(Lcom/facebook/common/references/CloseableReference;)V", "GetCloseResult_Lcom_facebook_common_references_CloseableReference_Handler")]
        protected virtual unsafe void CloseResult (global::Com.Facebook.Common.References.CloseableReference result)
        {
            if (id_closeResult_Lcom_facebook_common_references_CloseableReference_ == IntPtr.Zero)
                id_closeResult_Lcom_facebook_common_references_CloseableReference_ = JNIEnv.GetMethodID (class_ref, "closeResult", "(Lcom/facebook/common/references/CloseableReference;)V");
            // Stack allocation avoids a heap allocation per call; the buffer lives until this
            // method returns, which covers the synchronous JNI call.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (result);
            // For an object of exactly this type, a normal virtual Java call is right. For a
            // managed subclass, the Java peer's override would route back into managed code and
            // re-enter this method without end. So the call goes nonvirtually to this class's Java
            // implementation, and that method ID is looked up on each such call, not cached.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_closeResult_Lcom_facebook_common_references_CloseableReference_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeResult", "(Lcom/facebook/common/references/CloseableReference;)V"), __args);
        }

        // Static method ID for the Java factory, resolved on first use and cached for the process.
        static IntPtr id_create_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_producers_SettableProducerContext_Lcom_facebook_imagepipeline_listener_RequestListener_;
        // Java declares this factory generic in T, but the managed signature is not, so the
        // returned IDataSource carries no element type.
        [global::Android.Runtime.Register ("create", "(Lcom/facebook/imagepipeline/producers/Producer;Lcom/facebook/imagepipeline/producers/SettableProducerContext;Lcom/facebook/imagepipeline/listener/RequestListener;)Lcom/facebook/datasource/DataSource;", "")]
        [global::Java.Interop.JavaTypeParameters (new [] {"T"})]
        public static unsafe global::Com.Facebook.Datasource.IDataSource Create (global::Com.Facebook.Imagepipeline.Producers.IProducer producer, global::Com.Facebook.Imagepipeline.Producers.SettableProducerContext settableProducerContext, global::Com.Facebook.Imagepipeline.Listener.IRequestListener listener)
        {
            if (id_create_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_producers_SettableProducerContext_Lcom_facebook_imagepipeline_listener_RequestListener_ == IntPtr.Zero)
                id_create_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_producers_SettableProducerContext_Lcom_facebook_imagepipeline_listener_RequestListener_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Lcom/facebook/imagepipeline/producers/Producer;Lcom/facebook/imagepipeline/producers/SettableProducerContext;Lcom/facebook/imagepipeline/listener/RequestListener;)Lcom/facebook/datasource/DataSource;");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (producer);
            __args [1] = new JValue (settableProducerContext);
            __args [2] = new JValue (listener);
            // TransferLocalRef hands the local reference Java returns to the wrapper, which then
            // owns releasing it.
            global::Com.Facebook.Datasource.IDataSource __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_producers_SettableProducerContext_Lcom_facebook_imagepipeline_listener_RequestListener_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        // Same lazy delegate cache as for closeResult, here for the two-argument onNewResultImpl
        // callback.
        static Delegate cb_onNewResultImpl_Lcom_facebook_common_references_CloseableReference_I;
#pragma warning disable 0169
        static Delegate GetOnNewResultImpl_Lcom_facebook_common_references_CloseableReference_IHandler ()
        {
            if (cb_onNewResultImpl_Lcom_facebook_common_references_CloseableReference_I == null)
                cb_onNewResultImpl_Lcom_facebook_common_references_CloseableReference_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnNewResultImpl_Lcom_facebook_common_references_CloseableReference_I);
            return cb_onNewResultImpl_Lcom_facebook_common_references_CloseableReference_I;
        }

        // Java calls this for a managed override; the status int is passed through unchanged, and
        // both handles are wrapped without taking ownership.
        static void n_OnNewResultImpl_Lcom_facebook_common_references_CloseableReference_I (IntPtr jnienv, IntPtr native__this, IntPtr native_result, int status)
        {
            global::Com.Facebook.Imagepipeline.Datasource.CloseableProducerToDataSourceAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Datasource.CloseableProducerToDataSourceAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Common.References.CloseableReference result = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (native_result, JniHandleOwnership.DoNotTransfer);
            __this.OnNewResultImpl (result, status);
        }
#pragma warning restore 0169

        static IntPtr id_onNewResultImpl_Lcom_facebook_common_references_CloseableReference_I;
        [global::Android.Runtime.Register ("onNewResultImpl", "(Lcom/facebook/common/references/CloseableReference;I)V", "GetOnNewResultImpl_Lcom_facebook_common_references_CloseableReference_IHandler")]
        protected virtual unsafe void OnNewResultImpl (global::Com.Facebook.Common.References.CloseableReference result, int status)
        {
            // Cached ID for the object-and-int signature; the JValue array below has exactly those
            // two slots, in that order.
            if (id_onNewResultImpl_Lcom_facebook_common_references_CloseableReference_I == IntPtr.Zero)
                id_onNewResultImpl_Lcom_facebook_common_references_CloseableReference_I = JNIEnv.GetMethodID (class_ref, "onNewResultImpl", "(Lcom/facebook/common/references/CloseableReference;I)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (result);
            __args [1] = new JValue (status);
            // Same threshold rule as in CloseResult: virtual for this exact type, nonvirtual for
            // managed subclasses to avoid calling back into the override.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onNewResultImpl_Lcom_facebook_common_references_CloseableReference_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onNewResultImpl", "(Lcom/facebook/common/references/CloseableReference;I)V"), __args);
        }

    }
}
