/*
 * Exposes a Java adapter class whose only bound operation is a static Create factory that turns a
 * producer, a settable producer context and a request listener into a data source. The call
 * resolves the class and static method once, passes the three arguments through a stack-allocated
 * JValue array and wraps the returned Java object as an IDataSource.
 */
using System;
using Android.Runtime;
using Com.Facebook.Datasource;

namespace Com.Facebook.Imagepipeline.Datasource
{
    [global::Java.Interop.JavaTypeParameters(new[] { "T" })]
    [global::Android.Runtime.Register("com/facebook/imagepipeline/datasource/ProducerToDataSourceAdapter", DoNotGenerateAcw = true)]
    public partial class ProducerToDataSourceAdapter : AbstractProducerToDataSourceAdapter
    {
        // Hides the inherited field, so this class's own Java class handle is cached, not the
        // base's.
        internal static new IntPtr java_class_handle;

        internal static new IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/facebook/imagepipeline/datasource/ProducerToDataSourceAdapter", ref java_class_handle); }
        }

        // No virtual Java methods are bound here; these overrides identify this type and its Java
        // class to the base wrapper.
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(ProducerToDataSourceAdapter); }
        }

        // Wraps an existing Java object; no managed constructor that creates a new Java instance
        // is offered.
        protected ProducerToDataSourceAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Same signature as the closeable adapter's factory, but resolved against this class, so
        // this class's Java create runs.
        static IntPtr id_create_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_producers_SettableProducerContext_Lcom_facebook_imagepipeline_listener_RequestListener_;
        [global::Android.Runtime.Register("create", "(Lcom/facebook/imagepipeline/producers/Producer;Lcom/facebook/imagepipeline/producers/SettableProducerContext;Lcom/facebook/imagepipeline/listener/RequestListener;)Lcom/facebook/datasource/DataSource;", "")]
        [global::Java.Interop.JavaTypeParameters(new[] { "T" })]
        public unsafe static global::Com.Facebook.Datasource.IDataSource Create(global::Com.Facebook.Imagepipeline.Producers.IProducer producer, global::Com.Facebook.Imagepipeline.Producers.SettableProducerContext settableProducerContext, global::Com.Facebook.Imagepipeline.Listener.IRequestListener listener)
        {
            if (id_create_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_producers_SettableProducerContext_Lcom_facebook_imagepipeline_listener_RequestListener_ == IntPtr.Zero)
                id_create_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_producers_SettableProducerContext_Lcom_facebook_imagepipeline_listener_RequestListener_ = JNIEnv.GetStaticMethodID(class_ref, "create", "(Lcom/facebook/imagepipeline/producers/Producer;Lcom/facebook/imagepipeline/producers/SettableProducerContext;Lcom/facebook/imagepipeline/listener/RequestListener;)Lcom/facebook/datasource/DataSource;");
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(producer);
            __args[1] = new JValue(settableProducerContext);
            __args[2] = new JValue(listener);
            // The wrapper takes the returned local reference; the result is typed only as
            // IDataSource because Java's type parameter T has no managed counterpart.
            global::Com.Facebook.Datasource.IDataSource __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource>(JNIEnv.CallStaticObjectMethod(class_ref, id_create_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_producers_SettableProducerContext_Lcom_facebook_imagepipeline_listener_RequestListener_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }
    }
}
