/*
 * Wraps a Java pool-parameters object and exposes its fields as read-write properties that go
 * straight to the Java object. A property read or write does not keep a managed copy; it reads or
 * writes the Java field through JNI on every access. Field IDs are resolved on first use and
 * cached in static fields, so every instance shares them. Three constructors create the Java
 * object with a growing set of arguments, from a single size and bucket map up to soft and hard
 * caps, bucket bounds and a thread count.
 */
using Android.Runtime;
using System;
using Android.Util;

namespace Com.Facebook.Imagepipeline.Memory
{
    /// <summary>
    /// Maps this type to the named Java class; no separate Java wrapper class is produced for it.
    /// </summary>
    [Android.Runtime.RegisterAttribute("com/facebook/imagepipeline/memory/PoolParams", DoNotGenerateAcw = true)]
    public class PoolParams : Java.Lang.Object
    {
        /// <summary>
        /// The field ID for bucketSizes, filled on the first get or set; both accessors check it,
        /// so either one can come first.
        /// </summary>
        static IntPtr bucketSizes_jfieldId;
        [Android.Runtime.RegisterAttribute("bucketSizes")]
        public global::Android.Util.SparseIntArray BucketSizes
        {
            get
            {
                if (bucketSizes_jfieldId == IntPtr.Zero)
                    bucketSizes_jfieldId = JNIEnv.GetFieldID(class_ref, "bucketSizes", "Landroid/util/SparseIntArray;");
                // GetObjectField returns a local reference, which the wrapper takes over through
                // TransferLocalRef.
                IntPtr __ret = JNIEnv.GetObjectField(Handle, bucketSizes_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Android.Util.SparseIntArray>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (bucketSizes_jfieldId == IntPtr.Zero)
                    bucketSizes_jfieldId = JNIEnv.GetFieldID(class_ref, "bucketSizes", "Landroid/util/SparseIntArray;");
                // The value is turned into a new local reference for SetField. A null value gives
                // no object, so the Java field is set to null.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try {
                    JNIEnv.SetField(Handle, bucketSizes_jfieldId, native_value);
                } finally {
                    // The local reference is deleted in finally, so it is released even when
                    // SetField throws; the Java field keeps its own reference to the object.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Cached ID for the int field maxBucketSize, with JNI signature "I"; the getter and setter
        /// read and write the field directly.
        /// </summary>
        static IntPtr maxBucketSize_jfieldId;
        [Android.Runtime.RegisterAttribute("maxBucketSize")]
        public int MaxBucketSize
        {
            get
            {
                if (maxBucketSize_jfieldId == IntPtr.Zero)
                    maxBucketSize_jfieldId = JNIEnv.GetFieldID(class_ref, "maxBucketSize", "I");
                return JNIEnv.GetIntField(Handle, maxBucketSize_jfieldId);
            }
            set
            {
                if (maxBucketSize_jfieldId == IntPtr.Zero)
                    maxBucketSize_jfieldId = JNIEnv.GetFieldID(class_ref, "maxBucketSize", "I");
                JNIEnv.SetField(Handle, maxBucketSize_jfieldId, value);
            }
        }

        /// <summary>
        /// Cached ID for the int field maxNumThreads; the value is read from and written to the
        /// Java object on each access.
        /// </summary>
        static IntPtr maxNumThreads_jfieldId;
        [Android.Runtime.RegisterAttribute("maxNumThreads")]
        public int MaxNumThreads
        {
            get
            {
                if (maxNumThreads_jfieldId == IntPtr.Zero)
                    maxNumThreads_jfieldId = JNIEnv.GetFieldID(class_ref, "maxNumThreads", "I");
                return JNIEnv.GetIntField(Handle, maxNumThreads_jfieldId);
            }
            set
            {
                if (maxNumThreads_jfieldId == IntPtr.Zero)
                    maxNumThreads_jfieldId = JNIEnv.GetFieldID(class_ref, "maxNumThreads", "I");
                JNIEnv.SetField(Handle, maxNumThreads_jfieldId, value);
            }
        }

        /// <summary>
        /// Cached ID for the int field maxSizeHardCap, resolved on the first get or set.
        /// </summary>
        static IntPtr maxSizeHardCap_jfieldId;
        [Android.Runtime.RegisterAttribute("maxSizeHardCap")]
        public int MaxSizeHardCap
        {
            get
            {
                if (maxSizeHardCap_jfieldId == IntPtr.Zero)
                    maxSizeHardCap_jfieldId = JNIEnv.GetFieldID(class_ref, "maxSizeHardCap", "I");
                return JNIEnv.GetIntField(Handle, maxSizeHardCap_jfieldId);
            }
            set
            {
                if (maxSizeHardCap_jfieldId == IntPtr.Zero)
                    maxSizeHardCap_jfieldId = JNIEnv.GetFieldID(class_ref, "maxSizeHardCap", "I");
                JNIEnv.SetField(Handle, maxSizeHardCap_jfieldId, value);
            }
        }

        /// <summary>
        /// Cached ID for the int field maxSizeSoftCap; the accessors do not check its value against
        /// maxSizeHardCap.
        /// </summary>
        static IntPtr maxSizeSoftCap_jfieldId;
        [Android.Runtime.RegisterAttribute("maxSizeSoftCap")]
        public int MaxSizeSoftCap
        {
            get
            {
                if (maxSizeSoftCap_jfieldId == IntPtr.Zero)
                    maxSizeSoftCap_jfieldId = JNIEnv.GetFieldID(class_ref, "maxSizeSoftCap", "I");
                return JNIEnv.GetIntField(Handle, maxSizeSoftCap_jfieldId);
            }
            set
            {
                if (maxSizeSoftCap_jfieldId == IntPtr.Zero)
                    maxSizeSoftCap_jfieldId = JNIEnv.GetFieldID(class_ref, "maxSizeSoftCap", "I");
                JNIEnv.SetField(Handle, maxSizeSoftCap_jfieldId, value);
            }
        }

        /// <summary>
        /// Cached ID for the int field minBucketSize, resolved lazily like the other field IDs.
        /// </summary>
        static IntPtr minBucketSize_jfieldId;
        [Android.Runtime.RegisterAttribute("minBucketSize")]
        public int MinBucketSize
        {
            get
            {
                if (minBucketSize_jfieldId == IntPtr.Zero)
                    minBucketSize_jfieldId = JNIEnv.GetFieldID(class_ref, "minBucketSize", "I");
                return JNIEnv.GetIntField(Handle, minBucketSize_jfieldId);
            }
            set
            {
                if (minBucketSize_jfieldId == IntPtr.Zero)
                    minBucketSize_jfieldId = JNIEnv.GetFieldID(class_ref, "minBucketSize", "I");
                JNIEnv.SetField(Handle, minBucketSize_jfieldId, value);
            }
        }
        /// <summary>
        /// Mirrors the Java constant registered as IGNORE_THREADS; being const, it is compiled into
        /// callers with the value -1.
        /// </summary>
        [Android.Runtime.RegisterAttribute("IGNORE_THREADS")]
        public const int IgnoreThreads = -1;
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref
        {
            get
            {
                // Resolves the Java class once and keeps it in java_class_handle for all later
                // field and method lookups.
                return JNIEnv.FindClass("com/facebook/imagepipeline/memory/PoolParams", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(PoolParams); }
        }

        /// <summary>
        /// Wraps a Java PoolParams reference that already exists; transfer decides whether this
        /// wrapper takes over that reference.
        /// </summary>
        protected PoolParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Constructor ID for the two-argument form, cached after its first use.
        /// </summary>
        static IntPtr id_ctor_ILandroid_util_SparseIntArray_;
        [Android.Runtime.RegisterAttribute(".ctor", "(ILandroid/util/SparseIntArray;)V", "")]
        public unsafe PoolParams(int maxSize, global::Android.Util.SparseIntArray bucketSizes) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java object is already attached, so no second instance is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // Slot order must follow the signature "(ILandroid/util/SparseIntArray;)V": the int
            // maxSize goes first, then the bucket map.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(maxSize);
            __args[1] = new JValue(bucketSizes);
            // For a managed subclass, the Java object is created from the subclass's registered
            // Java type instead of PoolParams.
            if (GetType() != typeof(PoolParams))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(ILandroid/util/SparseIntArray;)V", __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(ILandroid/util/SparseIntArray;)V", __args);
                return;
            }

            if (id_ctor_ILandroid_util_SparseIntArray_ == IntPtr.Zero)
                id_ctor_ILandroid_util_SparseIntArray_ = JNIEnv.GetMethodID(class_ref, "<init>", "(ILandroid/util/SparseIntArray;)V");
            // The object is allocated with the handle attached, then the constructor runs with the
            // same arguments.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_ILandroid_util_SparseIntArray_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_ILandroid_util_SparseIntArray_, __args);
        }

        /// <summary>
        /// Constructor ID for the soft-cap/hard-cap form, cached separately from the other two.
        /// </summary>
        static IntPtr id_ctor_IILandroid_util_SparseIntArray_;
        [Android.Runtime.RegisterAttribute(".ctor", "(IILandroid/util/SparseIntArray;)V", "")]
        public unsafe PoolParams(int maxSizeSoftCap, int maxSizeHardCap, global::Android.Util.SparseIntArray bucketSizes) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Three slots in signature order: maxSizeSoftCap, maxSizeHardCap, then bucketSizes,
            // matching "(IILandroid/util/SparseIntArray;)V".
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(maxSizeSoftCap);
            __args[1] = new JValue(maxSizeHardCap);
            __args[2] = new JValue(bucketSizes);
            if (GetType() != typeof(PoolParams))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(IILandroid/util/SparseIntArray;)V", __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(IILandroid/util/SparseIntArray;)V", __args);
                return;
            }

            if (id_ctor_IILandroid_util_SparseIntArray_ == IntPtr.Zero)
                id_ctor_IILandroid_util_SparseIntArray_ = JNIEnv.GetMethodID(class_ref, "<init>", "(IILandroid/util/SparseIntArray;)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_IILandroid_util_SparseIntArray_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_IILandroid_util_SparseIntArray_, __args);
        }

        /// <summary>
        /// Constructor ID for the full six-argument form, resolved the first time an exact
        /// PoolParams is built this way.
        /// </summary>
        static IntPtr id_ctor_IILandroid_util_SparseIntArray_III;
        [Android.Runtime.RegisterAttribute(".ctor", "(IILandroid/util/SparseIntArray;III)V", "")]
        public unsafe PoolParams(int maxSizeSoftCap, int maxSizeHardCap, global::Android.Util.SparseIntArray bucketSizes, int minBucketSize, int maxBucketSize, int maxNumThreads) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Six slots follow "(IILandroid/util/SparseIntArray;III)V": index 0 and 1 hold the
            // caps, 2 the bucket map, and 3 to 5 the minimum bucket size, maximum bucket size and
            // thread count. Swapping two of the int slots would still match the signature but
            // would set the wrong Java fields.
            JValue* __args = stackalloc JValue[6];
            __args[0] = new JValue(maxSizeSoftCap);
            __args[1] = new JValue(maxSizeHardCap);
            __args[2] = new JValue(bucketSizes);
            __args[3] = new JValue(minBucketSize);
            __args[4] = new JValue(maxBucketSize);
            __args[5] = new JValue(maxNumThreads);
            if (GetType() != typeof(PoolParams))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(IILandroid/util/SparseIntArray;III)V", __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(IILandroid/util/SparseIntArray;III)V", __args);
                return;
            }

            if (id_ctor_IILandroid_util_SparseIntArray_III == IntPtr.Zero)
                id_ctor_IILandroid_util_SparseIntArray_III = JNIEnv.GetMethodID(class_ref, "<init>", "(IILandroid/util/SparseIntArray;III)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_IILandroid_util_SparseIntArray_III, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_IILandroid_util_SparseIntArray_III, __args);
        }

    }
}
