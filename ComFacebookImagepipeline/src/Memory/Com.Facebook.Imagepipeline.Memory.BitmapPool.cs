/*
 * Exposes a Java bitmap pool to .NET by forwarding each call over JNI to the Java object behind
 * Handle, and lets .NET subclasses override those methods so that Java calls reach them. Three
 * overrides of the base pool's Object-typed methods cast their argument or result to Bitmap and
 * pass it on to Bitmap-typed virtual methods. Each virtual method looks up its Java method ID on
 * first use and caches it in a static field. It then calls Java virtually when the runtime type is
 * exactly BitmapPool, or non-virtually on ThresholdClass for a .NET subclass. For each registered
 * method, a static handler factory builds one cached delegate to an n_ callback, and that callback
 * routes Java calls to the .NET method of the wrapped instance.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Memory {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='BitmapPool']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/memory/BitmapPool", DoNotGenerateAcw=true)]
	public class BitmapPool : global::Com.Facebook.Imagepipeline.Memory.BasePool {

		/// <summary>
		/// Narrows the object to a Bitmap with JavaCast and passes it to the Bitmap overload below,
		/// so base-pool code typed on Object reaches the Java free method or a subclass override of
		/// it.
		/// </summary>
		protected override void Free (global::Java.Lang.Object obj)
		{
			Free (obj.JavaCast<global::Android.Graphics.Bitmap> ());
		}

		/// <summary>
		/// Widens the Bitmap produced by AllocBitmap to a plain Java object, because the base pool
		/// works with Object values.
		/// </summary>
		protected override global::Java.Lang.Object Alloc (int size)
		{
			return AllocBitmap (size).JavaCast<global::Java.Lang.Object> ();
		}

		/// <summary>
		/// Narrows the object to a Bitmap and asks the Bitmap overload for its bucketed size.
		/// </summary>
		protected override int GetBucketedSizeForValue (global::Java.Lang.Object obj)
		{
			return GetBucketedSizeForValue (obj.JavaCast<global::Android.Graphics.Bitmap> ());
		}

		/// <summary>
		/// Class reference shared by all instances; FindClass fills it through the ref argument on
		/// first access, and later reads reuse it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/memory/BitmapPool", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used with ThresholdType by every wrapper below: when GetType() equals ThresholdType the
		/// call is virtual, otherwise it goes non-virtually to this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BitmapPool); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the passed
		/// JNI reference.
		/// </summary>
		protected BitmapPool (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, resolved on the first construction of an exact BitmapPool and
		/// reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Lcom_facebook_common_memory_MemoryTrimmableRegistry_Lcom_facebook_imagepipeline_memory_PoolParams_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/facebook/common/memory/MemoryTrimmableRegistry;Lcom/facebook/imagepipeline/memory/PoolParams;Lcom/facebook/imagepipeline/memory/PoolStatsTracker;)V", "")]
		public unsafe BitmapPool (global::Com.Facebook.Common.Memory.IMemoryTrimmableRegistry memoryTrimmableRegistry, global::Com.Facebook.Imagepipeline.Memory.PoolParams poolParams, global::Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker poolStatsTracker)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already bound, so no second Java instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The three arguments are placed in the order of the Java constructor signature.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (memoryTrimmableRegistry);
			__args [1] = new JValue (poolParams);
			__args [2] = new JValue (poolStatsTracker);
			// A .NET subclass is created by its runtime type, so that subclass's Java peer is made
			// and not a plain BitmapPool.
			if (GetType () != typeof (BitmapPool)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/common/memory/MemoryTrimmableRegistry;Lcom/facebook/imagepipeline/memory/PoolParams;Lcom/facebook/imagepipeline/memory/PoolStatsTracker;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same arguments only after SetHandle, so the
				// wrapper already holds its handle while that constructor runs.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/common/memory/MemoryTrimmableRegistry;Lcom/facebook/imagepipeline/memory/PoolParams;Lcom/facebook/imagepipeline/memory/PoolStatsTracker;)V", __args);
				return;
			}

			if (id_ctor_Lcom_facebook_common_memory_MemoryTrimmableRegistry_Lcom_facebook_imagepipeline_memory_PoolParams_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_common_memory_MemoryTrimmableRegistry_Lcom_facebook_imagepipeline_memory_PoolParams_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/common/memory/MemoryTrimmableRegistry;Lcom/facebook/imagepipeline/memory/PoolParams;Lcom/facebook/imagepipeline/memory/PoolStatsTracker;)V");
			// The new local reference is handed to the wrapper with TransferLocalRef, so the
			// wrapper owns it from here on.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_common_memory_MemoryTrimmableRegistry_Lcom_facebook_imagepipeline_memory_PoolParams_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_common_memory_MemoryTrimmableRegistry_Lcom_facebook_imagepipeline_memory_PoolParams_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Holds the delegate that GetAllocBitmap_IHandler builds once and then returns on every
		/// later request.
		/// </summary>
		static Delegate cb_alloc_I;
#pragma warning restore 0169
		/// <summary>
		/// Binds this method to Java alloc(int) returning Bitmap, and names the factory that
		/// supplies its Java-to-.NET callback.
		/// </summary>
		[Register ("alloc", "(I)Landroid/graphics/Bitmap;", "GetAllocBitmap_IHandler")]
		protected virtual unsafe global::Android.Graphics.Bitmap AllocBitmap (int size)
		{
			if (id_alloc_I == IntPtr.Zero)
				id_alloc_I = JNIEnv.GetMethodID (class_ref, "alloc", "(I)Landroid/graphics/Bitmap;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (size);
			// Both paths return a wrapper that takes ownership of the returned local reference. On
			// the subclass path the call is non-virtual and the method ID is looked up again on
			// each call, so a subclass that calls base reaches the Java alloc instead of its own
			// override.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod  (Handle, id_alloc_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "alloc", "(I)Landroid/graphics/Bitmap;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Method ID for alloc, resolved against class_ref on the first call.
		/// </summary>
		static IntPtr id_alloc_I;

		static Delegate GetAllocBitmap_IHandler ()
		{
			if (cb_alloc_I == null)
				cb_alloc_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_AllocBitmap_I);
			return cb_alloc_I;
		}

		/// <summary>
		/// Runs when Java calls alloc on a .NET subclass. It finds the wrapper for the Java
		/// instance without taking its reference, calls the possibly overridden AllocBitmap, and
		/// returns a new local reference to the Bitmap for Java.
		/// </summary>
		static IntPtr n_AllocBitmap_I (IntPtr jnienv, IntPtr native__this, int size)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.BitmapPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AllocBitmap (size));
		}

#pragma warning disable 0169
		static Delegate cb_free_Landroid_graphics_Bitmap_;
#pragma warning restore 0169
		/// <summary>
		/// Binds this method to Java free(Bitmap); the Object overload above also ends here.
		/// </summary>
		[Register ("free", "(Landroid/graphics/Bitmap;)V", "GetFree_Landroid_graphics_Bitmap_Handler")]
		protected virtual unsafe void Free (global::Android.Graphics.Bitmap value)
		{
			if (id_free_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_free_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "free", "(Landroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			// Uses the same virtual or non-virtual rule as AllocBitmap; free returns nothing, so
			// no result is wrapped.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_free_Landroid_graphics_Bitmap_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "free", "(Landroid/graphics/Bitmap;)V"), __args);
		}

		static IntPtr id_free_Landroid_graphics_Bitmap_;

		static Delegate GetFree_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_free_Landroid_graphics_Bitmap_ == null)
				cb_free_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Free_Landroid_graphics_Bitmap_);
			return cb_free_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Both wrappers use DoNotTransfer because the JNI references still belong to the Java
		/// caller.
		/// </summary>
		static void n_Free_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.BitmapPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Free (value);
		}

#pragma warning disable 0169
		static Delegate cb_getBucketedSize_I;
#pragma warning restore 0169
		[Register ("getBucketedSize", "(I)I", "GetGetBucketedSize_IHandler")]
		protected override unsafe int GetBucketedSize (int requestSize)
		{
			if (id_getBucketedSize_I == IntPtr.Zero)
				id_getBucketedSize_I = JNIEnv.GetMethodID (class_ref, "getBucketedSize", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (requestSize);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getBucketedSize_I, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBucketedSize", "(I)I"), __args);
		}

		static IntPtr id_getBucketedSize_I;

		static Delegate GetGetBucketedSize_IHandler ()
		{
			if (cb_getBucketedSize_I == null)
				cb_getBucketedSize_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetBucketedSize_I);
			return cb_getBucketedSize_I;
		}

		/// <summary>
		/// Passes the Java request size straight to GetBucketedSize on the wrapped instance and
		/// returns its int to Java.
		/// </summary>
		static int n_GetBucketedSize_I (IntPtr jnienv, IntPtr native__this, int requestSize)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.BitmapPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetBucketedSize (requestSize);
		}

#pragma warning disable 0169
		static Delegate cb_getBucketedSizeForValue_Landroid_graphics_Bitmap_;
#pragma warning restore 0169
		[Register ("getBucketedSizeForValue", "(Landroid/graphics/Bitmap;)I", "GetGetBucketedSizeForValue_Landroid_graphics_Bitmap_Handler")]
		protected virtual unsafe int GetBucketedSizeForValue (global::Android.Graphics.Bitmap value)
		{
			if (id_getBucketedSizeForValue_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_getBucketedSizeForValue_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "getBucketedSizeForValue", "(Landroid/graphics/Bitmap;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getBucketedSizeForValue_Landroid_graphics_Bitmap_, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBucketedSizeForValue", "(Landroid/graphics/Bitmap;)I"), __args);
		}

		static IntPtr id_getBucketedSizeForValue_Landroid_graphics_Bitmap_;

		static Delegate GetGetBucketedSizeForValue_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_getBucketedSizeForValue_Landroid_graphics_Bitmap_ == null)
				cb_getBucketedSizeForValue_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetBucketedSizeForValue_Landroid_graphics_Bitmap_);
			return cb_getBucketedSizeForValue_Landroid_graphics_Bitmap_;
		}

		static int n_GetBucketedSizeForValue_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.BitmapPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_value, JniHandleOwnership.DoNotTransfer);
			// The result of the possibly overridden method goes back to Java as a plain int.
			int __ret = __this.GetBucketedSizeForValue (value);
			return __ret;
		}

#pragma warning disable 0169
		static Delegate cb_getSizeInBytes_I;
#pragma warning restore 0169
		[Register ("getSizeInBytes", "(I)I", "GetGetSizeInBytes_IHandler")]
		protected override unsafe int GetSizeInBytes (int bucketedSize)
		{
			if (id_getSizeInBytes_I == IntPtr.Zero)
				id_getSizeInBytes_I = JNIEnv.GetMethodID (class_ref, "getSizeInBytes", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (bucketedSize);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getSizeInBytes_I, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSizeInBytes", "(I)I"), __args);
		}

		static IntPtr id_getSizeInBytes_I;

		static Delegate GetGetSizeInBytes_IHandler ()
		{
			if (cb_getSizeInBytes_I == null)
				cb_getSizeInBytes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetSizeInBytes_I);
			return cb_getSizeInBytes_I;
		}

		/// <summary>
		/// Forwards the Java argument to GetSizeInBytes on the wrapped instance.
		/// </summary>
		static int n_GetSizeInBytes_I (IntPtr jnienv, IntPtr native__this, int bucketedSize)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.BitmapPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetSizeInBytes (bucketedSize);
		}

#pragma warning disable 0169
		static Delegate cb_isReusable_Landroid_graphics_Bitmap_;
#pragma warning restore 0169
		[Register ("isReusable", "(Landroid/graphics/Bitmap;)Z", "GetIsReusable_Landroid_graphics_Bitmap_Handler")]
		protected virtual unsafe bool IsReusable (global::Android.Graphics.Bitmap value)
		{
			if (id_isReusable_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_isReusable_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "isReusable", "(Landroid/graphics/Bitmap;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isReusable_Landroid_graphics_Bitmap_, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isReusable", "(Landroid/graphics/Bitmap;)Z"), __args);
		}

		static IntPtr id_isReusable_Landroid_graphics_Bitmap_;

		static Delegate GetIsReusable_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_isReusable_Landroid_graphics_Bitmap_ == null)
				cb_isReusable_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsReusable_Landroid_graphics_Bitmap_);
			return cb_isReusable_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Wraps the Java bitmap without taking its reference, calls IsReusable on the wrapped
		/// instance, and returns the bool to Java.
		/// </summary>
		static bool n_IsReusable_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.BitmapPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_value, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsReusable (value);
			return __ret;
		}

	}
}
