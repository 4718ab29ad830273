using Android.Runtime;
using System;
using System.Runtime.CompilerServices;

namespace Com.Facebook.Imagepipeline.Producers
{
    public partial class SwallowResultProducer
    {
        /// <summary>
        /// Returning the class handle and managed type here tells the bridge when calls must use
        /// JNI.
        /// </summary>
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
