/*
 * Managed binding for the Java class com/facebook/imagepipeline/producers/SwallowResultProducer;
 * DoNotGenerateAcw means no Java callable wrapper is generated, so the existing Java class is used
 * directly.
 */
using Android.Runtime;
using System;
using System.Runtime.CompilerServices;

namespace Com.Facebook.Imagepipeline.Producers
{
    [Register("com/facebook/imagepipeline/producers/SwallowResultProducer", DoNotGenerateAcw = true)]
    public partial class SwallowResultProducer : Java.Lang.Object
    {
        internal static IntPtr java_class_handle;
        /// <summary>
        /// The class handle is looked up once and cached in java_class_handle.
        /// </summary>
        internal static IntPtr class_ref => JNIEnv.FindClass("com/facebook/imagepipeline/producers/SwallowResultProducer", ref java_class_handle);

        /// <summary>
        /// Protected, so instances here come from wrapping an existing Java reference.
        /// </summary>
        protected SwallowResultProducer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected override IntPtr ThresholdClass
        {
            get
            {
                return class_ref;
            }
        }

        protected override Type ThresholdType
        {
            get
            {
                return typeof(SwallowResultProducer);
            }
        }
    }
}
