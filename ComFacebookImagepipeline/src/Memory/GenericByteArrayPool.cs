/*
 * Exposes a Java byte-array pool to managed code through JNI, and lets managed subclasses override
 * its pool hooks. A managed call looks up a Java method ID once, packs its arguments into JValue
 * slots and invokes the Java method on Handle. When Java calls a method on a managed subclass, the
 * call arrives through a static n_ callback, which finds the managed peer and runs the virtual
 * method. The object-typed Alloc, Free and GetBucketedSizeForValue overrides from BasePool convert
 * between Java.Lang.Object and byte[] and then delegate to the byte[] members. Byte arrays cross
 * the boundary as copies, so changes are copied back after each call.
 */
using Android.Runtime;
using System;

namespace Com.Facebook.Imagepipeline.Memory {
	[Register ("com/facebook/imagepipeline/memory/GenericByteArrayPool", DoNotGenerateAcw = true)]
	public class GenericByteArrayPool : BasePool, global::Com.Facebook.Common.Memory.IByteArrayPool {
		/// <summary>
		/// Cached JNI class reference, filled by JNIEnv.FindClass through the ref parameter on
		/// first access of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each id_ field holds a JNI method ID and each cb_ field a callback delegate; all start
		/// empty, are filled on first use and are then reused by later calls.
		/// </summary>
		static IntPtr id_ctor_MemoryTrimmableRegistry_PoolParams_PoolStatsTracker;
		static Delegate cb_getMinBufferSize;
		static IntPtr id_getMinBufferSize;
		static Delegate cb_alloc_I;
		static IntPtr id_alloc_I;
		static Delegate cb_free_arrayB;
		static IntPtr id_free_arrayB;
		static Delegate cb_getBucketedSize_I;
		static IntPtr id_getBucketedSize_I;
		static Delegate cb_getBucketedSizeForValue_arrayB;
		static IntPtr id_getBucketedSizeForValue_arrayB;
		static Delegate cb_getSizeInBytes_I;
		static IntPtr id_getSizeInBytes_I;

		/// <summary>
		/// Satisfies BasePool's object-typed allocation hook by getting a byte[] from AllocBytes
		/// and wrapping it as a Java.Lang.Object.
		/// </summary>
		protected override global::Java.Lang.Object Alloc (int size)
		{
			var temp = AllocBytes (size);
			return Java.Lang.Object.FromArray (temp);
		}

		/// <summary>
		/// Unwraps the pooled object back into a byte[] and hands it to the byte[] overload of
		/// Free, which forwards it to Java.
		/// </summary>
		protected override void Free (global::Java.Lang.Object obj)
		{
			Free (obj.ToArray<byte> ());
		}

		/// <summary>
		/// Same unwrapping as Free, so bucket lookup for a pooled value goes through the byte[]
		/// overload.
		/// </summary>
		protected override global::System.Int32 GetBucketedSizeForValue (global::Java.Lang.Object obj)
		{
			return GetBucketedSizeForValue (obj.ToArray<byte> ());
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/memory/GenericByteArrayPool", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together decide, in each method below, whether a call
		/// may dispatch virtually or must target this class's Java method directly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (GenericByteArrayPool); }
		}

		/// <summary>
		/// Used when wrapping an existing Java object; ownership of javaReference follows the
		/// transfer value.
		/// </summary>
		protected GenericByteArrayPool (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/facebook/common/memory/MemoryTrimmableRegistry;Lcom/facebook/imagepipeline/memory/PoolParams;Lcom/facebook/imagepipeline/memory/PoolStatsTracker;)V", "")]
		public unsafe GenericByteArrayPool (global::Com.Facebook.Common.Memory.IMemoryTrimmableRegistry memoryTrimmableRegistry, PoolParams poolParams, IPoolStatsTracker poolStatsTracker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer already exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The arguments live on the stack only for the duration of the constructor call into
			// Java.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (memoryTrimmableRegistry);
			__args [1] = new JValue (poolParams);
			__args [2] = new JValue (poolStatsTracker);
			// For a managed subclass, the Java instance is created from the subclass's own Java
			// type using the constructor signature string, so the Java peer matches the managed
			// type.
			if (GetType () != typeof (GenericByteArrayPool)) {
				SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/common/memory/MemoryTrimmableRegistry;Lcom/facebook/imagepipeline/memory/PoolParams;Lcom/facebook/imagepipeline/memory/PoolStatsTracker;)V", __args),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/common/memory/MemoryTrimmableRegistry;Lcom/facebook/imagepipeline/memory/PoolParams;Lcom/facebook/imagepipeline/memory/PoolStatsTracker;)V", __args);
				return;
			}

			// Looked up once and cached; later constructions reuse the ID.
			if (id_ctor_MemoryTrimmableRegistry_PoolParams_PoolStatsTracker == IntPtr.Zero)
				id_ctor_MemoryTrimmableRegistry_PoolParams_PoolStatsTracker = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/common/memory/MemoryTrimmableRegistry;Lcom/facebook/imagepipeline/memory/PoolParams;Lcom/facebook/imagepipeline/memory/PoolStatsTracker;)V");
			SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor_MemoryTrimmableRegistry_PoolParams_PoolStatsTracker, __args),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_MemoryTrimmableRegistry_PoolParams_PoolStatsTracker, __args);
		}

		/// <summary>
		/// Lazily creates and caches the delegate that Java's getMinBufferSize is bound to through
		/// the Register attribute.
		/// </summary>
		static Delegate GetGetMinBufferSizeHandler ()
		{
			if (cb_getMinBufferSize == null)
				cb_getMinBufferSize = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetMinBufferSize));
			return cb_getMinBufferSize;
		}

		static int n_GetMinBufferSize (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java caller keeps ownership of its reference to this
			// object.
			var __this = global::Java.Lang.Object.GetObject<GenericByteArrayPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinBufferSize;
		}

		public virtual int MinBufferSize {
			[Register ("getMinBufferSize", "()I", "GetGetMinBufferSizeHandler")]
			get {
				if (id_getMinBufferSize == IntPtr.Zero)
					id_getMinBufferSize = JNIEnv.GetMethodID (class_ref, "getMinBufferSize", "()I");

				// When the runtime type is exactly this class, a virtual call lets Java pick the
				// right override. On a managed subclass the Java peer routes the method back to
				// the managed override, so a virtual call would recurse; the nonvirtual call
				// reaches this class's Java body instead.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getMinBufferSize);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinBufferSize", "()I"));
			}
		}

		static Delegate GetAllocBytes_IHandler ()
		{
			if (cb_alloc_I == null)
				cb_alloc_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_AllocBytes_I));
			return cb_alloc_I;
		}

		static IntPtr n_AllocBytes_I (IntPtr jnienv, IntPtr native__this, int bucketedSize)
		{
			var __this = global::Java.Lang.Object.GetObject<GenericByteArrayPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed array is copied into a new Java array, and that array's local reference
			// is returned to the Java caller.
			return JNIEnv.NewArray (__this.AllocBytes (bucketedSize));
		}

		[Register ("alloc", "(I)[B", "GetAllocBytes_IHandler")]
		protected virtual unsafe byte[] AllocBytes (int bucketedSize)
		{
			if (id_alloc_I == IntPtr.Zero)
				id_alloc_I = JNIEnv.GetMethodID (class_ref, "alloc", "(I)[B");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (bucketedSize);

			// TransferLocalRef lets GetArray copy the returned Java array into a managed byte[]
			// and release the local reference.
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_alloc_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "alloc", "(I)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate GetFree_arrayBHandler ()
		{
			if (cb_free_arrayB == null)
				cb_free_arrayB = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_Free_arrayB));
			return cb_free_arrayB;
		}

		static void n_Free_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<GenericByteArrayPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Makes a managed copy of the Java array for the managed override to work on.
			var value = (byte[]) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Free (value);
			// Writes back any changes the override made, so the Java caller sees them in its own
			// array.
			if (value != null)
				JNIEnv.CopyArray (value, native_value);
		}

		[Register ("free", "([B)V", "GetFree_arrayBHandler")]
		protected virtual unsafe void Free (byte[] value)
		{
			if (id_free_arrayB == IntPtr.Zero)
				id_free_arrayB = JNIEnv.GetMethodID (class_ref, "free", "([B)V");

			// Java gets its own copy of the managed array; native_value is its local reference.
			IntPtr native_value = JNIEnv.NewArray (value);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_free_arrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "free", "([B)V"), __args);
			} finally {
				// The copy-back and release run even if the Java call throws, and only for a
				// non-null array, so changes made on the Java side reach the caller's byte[].
				if (value != null) {
					JNIEnv.CopyArray (native_value, value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetBucketedSize_IHandler ()
		{
			if (cb_getBucketedSize_I == null)
				cb_getBucketedSize_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, int> (n_GetBucketedSize_I));
			return cb_getBucketedSize_I;
		}

		static int n_GetBucketedSize_I (IntPtr jnienv, IntPtr native__this, int requestSize)
		{
			var __this = global::Java.Lang.Object.GetObject<GenericByteArrayPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetBucketedSize (requestSize);
		}

		[Register ("getBucketedSize", "(I)I", "GetGetBucketedSize_IHandler")]
		protected override unsafe int GetBucketedSize (int requestSize)
		{
			if (id_getBucketedSize_I == IntPtr.Zero)
				id_getBucketedSize_I = JNIEnv.GetMethodID (class_ref, "getBucketedSize", "(I)I");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (requestSize);

			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_getBucketedSize_I, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBucketedSize", "(I)I"), __args);
		}

		static Delegate GetGetBucketedSizeForValue_arrayBHandler ()
		{
			if (cb_getBucketedSizeForValue_arrayB == null)
				cb_getBucketedSizeForValue_arrayB = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, int> (n_GetBucketedSizeForValue_arrayB));
			return cb_getBucketedSizeForValue_arrayB;
		}

		static int n_GetBucketedSizeForValue_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<GenericByteArrayPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = (byte[]) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.GetBucketedSizeForValue (value);
			// Same write-back as in n_Free_arrayB, done before the result is returned.
			if (value != null)
				JNIEnv.CopyArray (value, native_value);
			return __ret;
		}

		[Register ("getBucketedSizeForValue", "([B)I", "GetGetBucketedSizeForValue_arrayBHandler")]
		protected virtual unsafe int GetBucketedSizeForValue (byte[] value)
		{
			if (id_getBucketedSizeForValue_arrayB == IntPtr.Zero)
				id_getBucketedSizeForValue_arrayB = JNIEnv.GetMethodID (class_ref, "getBucketedSizeForValue", "([B)I");

			// Same copy-in, call and copy-back sequence as Free(byte[]), with the int result held
			// in __ret until the finally block has run.
			IntPtr native_value = JNIEnv.NewArray (value);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);

				int __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_getBucketedSizeForValue_arrayB, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBucketedSizeForValue", "([B)I"), __args);
				return __ret;
			} finally {
				if (value != null) {
					JNIEnv.CopyArray (native_value, value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetSizeInBytes_IHandler ()
		{
			if (cb_getSizeInBytes_I == null)
				cb_getSizeInBytes_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, int> (n_GetSizeInBytes_I));
			return cb_getSizeInBytes_I;
		}

		static int n_GetSizeInBytes_I (IntPtr jnienv, IntPtr native__this, int bucketedSize)
		{
			var __this = global::Java.Lang.Object.GetObject<GenericByteArrayPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetSizeInBytes (bucketedSize);
		}

		[Register ("getSizeInBytes", "(I)I", "GetGetSizeInBytes_IHandler")]
		protected override unsafe int GetSizeInBytes (int bucketedSize)
		{
			// The ID is cached after the first call, but the nonvirtual path below looks its ID up
			// again on each call.
			if (id_getSizeInBytes_I == IntPtr.Zero)
				id_getSizeInBytes_I = JNIEnv.GetMethodID (class_ref, "getSizeInBytes", "(I)I");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (bucketedSize);

			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_getSizeInBytes_I, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSizeInBytes", "(I)I"), __args);
		}
	}
}
