/*
 * Binds a Java data source built from an array of data sources, offering a protected constructor
 * for managed subclasses and a static Create factory. Both copy the managed array into a temporary
 * Java array and call Java with it. They then copy the Java array's elements back into the managed
 * array and delete the local reference, even if the Java call throws.
 */
using System;
using Android.Runtime;
using Com.Facebook.Datasource;

namespace Com.Facebook.Imagepipeline.Datasource
{
    [global::Android.Runtime.Register("com/facebook/imagepipeline/datasource/ListDataSource", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParameters(new[] { "T" })]
    public partial class ListDataSource : global::Com.Facebook.Datasource.AbstractDataSource
    {
        // Hides the inherited field, so this class's Java class handle is cached apart from its
        // base's.
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/facebook/imagepipeline/datasource/ListDataSource", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        // Lets the base wrapper tell this exact type from a managed subclass.
        protected override global::System.Type ThresholdType
        {
            get { return typeof(ListDataSource); }
        }

        // Wraps an existing Java object; unlike the array constructor below, it creates no new
        // Java instance.
        protected ListDataSource(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // The base call passes a zero handle, so the Java object is created afterwards in this
        // body.
        [global::Android.Runtime.Register(".ctor", "([Lcom/facebook/datasource/DataSource;)V", "")]
        protected unsafe ListDataSource(global::Com.Facebook.Datasource.IDataSource[] dataSources) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java peer is already bound to this object, so a second one
            // must not be created.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_dataSources = JNIEnv.NewArray(dataSources);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_dataSources);
                // A managed subclass needs an instance of its own Java peer class, so creation
                // goes through its runtime type instead of this class's constructor ID.
                if (GetType() != typeof(ListDataSource))
                {
                    // The Java object is allocated first and its constructor run by
                    // FinishCreateInstance; SetHandle in between binds the wrapper to the new
                    // object before that constructor runs.
                    SetHandle(
                            JNIEnv.StartCreateInstance(GetType(), "([Lcom/facebook/datasource/DataSource;)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "([Lcom/facebook/datasource/DataSource;)V", __args);
                    return;
                }

                if (id_ctor_arrayLcom_facebook_datasource_DataSource_ == IntPtr.Zero)
                    id_ctor_arrayLcom_facebook_datasource_DataSource_ = JNIEnv.GetMethodID(class_ref, "<init>", "([Lcom/facebook/datasource/DataSource;)V");
                SetHandle(
                        JNIEnv.StartCreateInstance(class_ref, id_ctor_arrayLcom_facebook_datasource_DataSource_, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_arrayLcom_facebook_datasource_DataSource_, __args);
            }
            finally
            {
                // Copies any element changes Java made back into the caller's array, then frees
                // the temporary Java array; when dataSources is null, nothing is copied or freed.
                if (dataSources != null)
                {
                    JNIEnv.CopyArray(native_dataSources, dataSources);
                    JNIEnv.DeleteLocalRef(native_dataSources);
                }
            }
        }

        // Cached only on the path that constructs this exact type; subclasses are created through
        // their type instead.
        static IntPtr id_ctor_arrayLcom_facebook_datasource_DataSource_;

        static IntPtr id_create_arrayLcom_facebook_datasource_DataSource_;
        // params lets callers pass sources one by one: Create(a, b) builds a two-element Java
        // array from a and b.
        [global::Android.Runtime.Register("create", "([Lcom/facebook/datasource/DataSource;)Lcom/facebook/imagepipeline/datasource/ListDataSource;", "")]
        [global::Java.Interop.JavaTypeParameters(new[] { "T" })]
        public unsafe static global::Com.Facebook.Imagepipeline.Datasource.ListDataSource Create(params global::Com.Facebook.Datasource.IDataSource[] dataSources)
        {
            if (id_create_arrayLcom_facebook_datasource_DataSource_ == IntPtr.Zero)
                id_create_arrayLcom_facebook_datasource_DataSource_ = JNIEnv.GetStaticMethodID(class_ref, "create", "([Lcom/facebook/datasource/DataSource;)Lcom/facebook/imagepipeline/datasource/ListDataSource;");
            IntPtr native_dataSources = JNIEnv.NewArray(dataSources);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_dataSources);
                global::Com.Facebook.Imagepipeline.Datasource.ListDataSource __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Datasource.ListDataSource>(JNIEnv.CallStaticObjectMethod(class_ref, id_create_arrayLcom_facebook_datasource_DataSource_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }
            finally
            {
                // Same copy-back and cleanup as the constructor's finally block.
                if (dataSources != null)
                {
                    JNIEnv.CopyArray(native_dataSources, dataSources);
                    JNIEnv.DeleteLocalRef(native_dataSources);
                }
            }
        }
    }
}
