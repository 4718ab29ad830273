/*
 * Stands in for Java objects of the abstract StatefulProducerRunnable type that have no managed
 * subclass, forwarding disposeResult and getResult through JNI. Each method ID is looked up
 * against the base class_ref on first use and then reused from a static field.
 */
using Android.Runtime;
using Com.Facebook.Common.Executors;
using System;

namespace Com.Facebook.Imagepipeline.Producers
{
    [global::Android.Runtime.Register("com/facebook/imagepipeline/producers/StatefulProducerRunnable", DoNotGenerateAcw = true)]
    class StatefulProducerRunnableInvoker : StatefulProducerRunnable
    {
        /// <summary>
        /// Stay IntPtr.Zero until the first call that needs them.
        /// </summary>
        static IntPtr id_disposeResult_Ljava_lang_Object_;
        static IntPtr id_getResult;

        public StatefulProducerRunnableInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>
        /// Reports the invoker type, not the abstract base, as the threshold for this wrapper.
        /// </summary>
        protected override Type ThresholdType
        {
            get
            {
                return typeof(StatefulProducerRunnableInvoker);
            }
        }

        [Register("disposeResult", "(Ljava/lang/Object;)V", "GetDisposeResult_Ljava_lang_Object_Handler")]
        protected override unsafe void DisposeResult(Java.Lang.Object p0)
        {
            if (id_disposeResult_Ljava_lang_Object_ == IntPtr.Zero)
                id_disposeResult_Ljava_lang_Object_ = JNIEnv.GetMethodID(StatefulProducerRunnable.class_ref, "disposeResult", "(Ljava/lang/Object;)V");

            // ToLocalJniHandle creates a new local reference, which the finally block deletes even
            // if the Java call throws.
            IntPtr native_p0 = JNIEnv.ToLocalJniHandle(p0);
            try
            {
                // One JValue on the stack carries the single argument, so no heap allocation is
                // needed per call.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(native_p0);
                JNIEnv.CallVoidMethod(Handle, id_disposeResult_Ljava_lang_Object_, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        protected override Java.Lang.Object RawResult
        {
            [Register("getResult", "()Ljava/lang/Object;", "GetGetRawResultHandler")]
            get
            {
                if (id_getResult == IntPtr.Zero)
                    id_getResult = JNIEnv.GetMethodID(StatefulProducerRunnable.class_ref, "getResult", "()Ljava/lang/Object;");

                // TransferLocalRef hands the returned local reference to the wrapper object, which
                // takes ownership of it.
                return Java.Lang.Object.GetObject<Java.Lang.Object>(JNIEnv.CallObjectMethod(Handle, id_getResult), JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
