/*
 * Binds a sealed Java data source whose result, failure or progress is set from outside through
 * Set, SetException and SetProgress. Instances come from the static Create factory or from the
 * runtime wrapping an existing object. Because the class is sealed, every instance call is a plain
 * JNI virtual call on Handle with a lazily cached method ID, and there is no threshold check for
 * subclasses.
 */
using System;
using Android.Runtime;
using Com.Facebook.Common.References;
using Com.Facebook.Datasource;
using Java.Lang;

namespace Com.Facebook.Imagepipeline.Datasource
{
    [global::Android.Runtime.Register("com/facebook/imagepipeline/datasource/SettableDataSource", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParameters(new[] { "T" })]
    public sealed partial class SettableDataSource : global::Com.Facebook.Datasource.AbstractDataSource
    {
        // Hides the inherited field, so this class's Java class handle is cached separately.
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/facebook/imagepipeline/datasource/SettableDataSource", ref java_class_handle); }
        }

        // Kept for the base wrapper; this class's own calls skip the threshold check because,
        // being sealed, it can have no managed subclass.
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(SettableDataSource); }
        }

        // Internal, so only this assembly can wrap an existing Java object directly; other callers
        // get instances from Create.
        internal SettableDataSource(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        static IntPtr id_closeResult_Lcom_facebook_common_references_CloseableReference_;
        // The empty connector string gives Java no managed callback for this method, so it cannot
        // be overridden from managed code and is called with a plain virtual call.
        [global::Android.Runtime.Register("closeResult", "(Lcom/facebook/common/references/CloseableReference;)V", "")]
        protected unsafe void CloseResult(global::Com.Facebook.Common.References.CloseableReference result)
        {
            if (id_closeResult_Lcom_facebook_common_references_CloseableReference_ == IntPtr.Zero)
                id_closeResult_Lcom_facebook_common_references_CloseableReference_ = JNIEnv.GetMethodID(class_ref, "closeResult", "(Lcom/facebook/common/references/CloseableReference;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(result);
            JNIEnv.CallVoidMethod(Handle, id_closeResult_Lcom_facebook_common_references_CloseableReference_, __args);
        }

        // Method ID for the no-argument factory, resolved once against class_ref.
        static IntPtr id_create;
        [global::Android.Runtime.Register("create", "()Lcom/facebook/imagepipeline/datasource/SettableDataSource;", "")]
        [global::Java.Interop.JavaTypeParameters(new[] { "V" })]
        public static global::Com.Facebook.Imagepipeline.Datasource.SettableDataSource Create()
        {
            if (id_create == IntPtr.Zero)
                id_create = JNIEnv.GetStaticMethodID(class_ref, "create", "()Lcom/facebook/imagepipeline/datasource/SettableDataSource;");
            // The wrapper takes ownership of the local reference Java returns; the Java type
            // parameter V has no managed counterpart.
            return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Datasource.SettableDataSource>(JNIEnv.CallStaticObjectMethod(class_ref, id_create), JniHandleOwnership.TransferLocalRef);
        }

        static IntPtr id_set_Lcom_facebook_common_references_CloseableReference_;
        [global::Android.Runtime.Register("set", "(Lcom/facebook/common/references/CloseableReference;)Z", "")]
        public unsafe bool Set(global::Com.Facebook.Common.References.CloseableReference valueRef)
        {
            if (id_set_Lcom_facebook_common_references_CloseableReference_ == IntPtr.Zero)
                id_set_Lcom_facebook_common_references_CloseableReference_ = JNIEnv.GetMethodID(class_ref, "set", "(Lcom/facebook/common/references/CloseableReference;)Z");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(valueRef);
            // The boolean the Java method returns is passed back unchanged; the reference went in
            // as a JNI object argument.
            bool __ret = JNIEnv.CallBooleanMethod(Handle, id_set_Lcom_facebook_common_references_CloseableReference_, __args);
            return __ret;
        }

        static IntPtr id_setException_Ljava_lang_Throwable_;
        [global::Android.Runtime.Register("setException", "(Ljava/lang/Throwable;)Z", "")]
        public unsafe bool SetException(global::Java.Lang.Throwable throwable)
        {
            if (id_setException_Ljava_lang_Throwable_ == IntPtr.Zero)
                id_setException_Ljava_lang_Throwable_ = JNIEnv.GetMethodID(class_ref, "setException", "(Ljava/lang/Throwable;)Z");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(throwable);
            // Passes the Throwable's handle to Java and returns its boolean result as is.
            bool __ret = JNIEnv.CallBooleanMethod(Handle, id_setException_Ljava_lang_Throwable_, __args);
            return __ret;
        }

        static IntPtr id_setProgress_F;
        [global::Android.Runtime.Register("setProgress", "(F)Z", "")]
        public unsafe bool SetProgress(float progress)
        {
            if (id_setProgress_F == IntPtr.Zero)
                id_setProgress_F = JNIEnv.GetMethodID(class_ref, "setProgress", "(F)Z");
            JValue* __args = stackalloc JValue[1];
            // JValue's float constructor sends the value as a Java float, matching the (F)Z
            // signature.
            __args[0] = new JValue(progress);
            return JNIEnv.CallBooleanMethod(Handle, id_setProgress_F, __args);
        }
    }
}
