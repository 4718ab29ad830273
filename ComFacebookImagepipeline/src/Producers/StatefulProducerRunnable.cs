/*
 * Binds an abstract managed class to the Java class
 * com/facebook/imagepipeline/producers/StatefulProducerRunnable, so subclasses and wrappers of
 * Java instances resolve that Java class rather than the base runnable's.
 */
using Android.Runtime;
using Com.Facebook.Common.Executors;
using System;
using System.Runtime.CompilerServices;

namespace Com.Facebook.Imagepipeline.Producers
{
    public abstract partial class StatefulProducerRunnable : StatefulRunnable
    {
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// FindClass looks the class up on first use and caches it in java_class_handle; new hides
        /// the base class's same-named members.
        /// </summary>
        internal static new IntPtr class_ref => JNIEnv.FindClass("com/facebook/imagepipeline/producers/StatefulProducerRunnable", ref java_class_handle);

        /// <summary>
        /// Wraps an existing Java reference; transfer says who owns that handle.
        /// </summary>
        protected StatefulProducerRunnable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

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
                return typeof(StatefulProducerRunnable);
            }
        }
    }
}
