/*
 * Lets managed code drive the Java NativeMemoryChunkPool by overriding five protected BasePool
 * hooks, each of which forwards to the Java method of the same name through JNI. Every hook is
 * paired with a static n_ callback that Java uses to reach a managed subclass overriding that
 * hook. Method IDs and callback delegates sit in static fields that start empty, are filled on
 * first use and are then shared by all instances.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Memory {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='NativeMemoryChunkPool']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/memory/NativeMemoryChunkPool", DoNotGenerateAcw=true)]
	public class NativeMemoryChunkPool : global::Com.Facebook.Imagepipeline.Memory.BasePool {
		/// <summary>
		/// Declared new so this class keeps its own cached Java class handle instead of BasePool's;
		/// FindClass fills it through the ref argument on first read.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/memory/NativeMemoryChunkPool", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every override to choose between a virtual and a nonvirtual
		/// Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NativeMemoryChunkPool); }
		}

		protected NativeMemoryChunkPool (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once by GetAlloc_IHandler and then reused; this static reference keeps the
		/// delegate reachable.
		/// </summary>
		static Delegate cb_alloc_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Alloc, which is how the runtime finds it when a
		/// managed subclass overrides Alloc; no code in this class calls it directly.
		/// </summary>
		static Delegate GetAlloc_IHandler ()
		{
			if (cb_alloc_I == null)
				cb_alloc_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Alloc_I);
			return cb_alloc_I;
		}

		static IntPtr n_Alloc_I (IntPtr jnienv, IntPtr native__this, int bucketedSize)
		{
			// Finds the managed peer of the Java object without taking ownership of the handle,
			// which belongs to the incoming JNI call.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.NativeMemoryChunkPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is handed back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Alloc (bucketedSize));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of Java alloc(int), resolved on the first call and cached; the JNI signature returns
		/// NativeMemoryChunk, although the C# return type is Java.Lang.Object.
		/// </summary>
		static IntPtr id_alloc_I;
		[Register ("alloc", "(I)Lcom/facebook/imagepipeline/memory/NativeMemoryChunk;", "GetAlloc_IHandler")]
		protected override unsafe global::Java.Lang.Object Alloc (int bucketedSize)
		{
			if (id_alloc_I == IntPtr.Zero)
				id_alloc_I = JNIEnv.GetMethodID (class_ref, "alloc", "(I)Lcom/facebook/imagepipeline/memory/NativeMemoryChunk;");
			// One stack-allocated JValue carries the only argument; Alloc(4096) puts the JNI int
			// 4096 in slot 0.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (bucketedSize);
			// For a plain NativeMemoryChunkPool, GetType() equals ThresholdType and the call
			// dispatches virtually. For a managed subclass, say MyPool, the types differ and a
			// nonvirtual call runs the Java implementation, so base.Alloc called from MyPool's
			// override does not loop back into MyPool through n_Alloc_I. In both branches
			// TransferLocalRef lets the wrapper take over the local reference Java returned.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_alloc_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "alloc", "(I)Lcom/facebook/imagepipeline/memory/NativeMemoryChunk;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_free_Lcom_facebook_imagepipeline_memory_NativeMemoryChunk_;
#pragma warning disable 0169
		static Delegate GetFree_Lcom_facebook_imagepipeline_memory_NativeMemoryChunk_Handler ()
		{
			if (cb_free_Lcom_facebook_imagepipeline_memory_NativeMemoryChunk_ == null)
				cb_free_Lcom_facebook_imagepipeline_memory_NativeMemoryChunk_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Free_Lcom_facebook_imagepipeline_memory_NativeMemoryChunk_);
			return cb_free_Lcom_facebook_imagepipeline_memory_NativeMemoryChunk_;
		}

		/// <summary>
		/// Java's route into a managed Free override: the pool and the chunk are both wrapped
		/// without taking ownership, and nothing is returned because the JNI signature ends in V.
		/// </summary>
		static void n_Free_Lcom_facebook_imagepipeline_memory_NativeMemoryChunk_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.NativeMemoryChunkPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Free (value);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of free(NativeMemoryChunk); the C# parameter is Java.Lang.Object, so callers must
		/// pass an object whose Java type is NativeMemoryChunk.
		/// </summary>
		static IntPtr id_free_Lcom_facebook_imagepipeline_memory_NativeMemoryChunk_;
		[Register ("free", "(Lcom/facebook/imagepipeline/memory/NativeMemoryChunk;)V", "GetFree_Lcom_facebook_imagepipeline_memory_NativeMemoryChunk_Handler")]
		protected override unsafe void Free (global::Java.Lang.Object value)
		{
			if (id_free_Lcom_facebook_imagepipeline_memory_NativeMemoryChunk_ == IntPtr.Zero)
				id_free_Lcom_facebook_imagepipeline_memory_NativeMemoryChunk_ = JNIEnv.GetMethodID (class_ref, "free", "(Lcom/facebook/imagepipeline/memory/NativeMemoryChunk;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			// Same virtual/nonvirtual split as Alloc, with no result to wrap.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_free_Lcom_facebook_imagepipeline_memory_NativeMemoryChunk_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "free", "(Lcom/facebook/imagepipeline/memory/NativeMemoryChunk;)V"), __args);
		}

		static Delegate cb_getBucketedSize_I;
#pragma warning disable 0169
		static Delegate GetGetBucketedSize_IHandler ()
		{
			if (cb_getBucketedSize_I == null)
				cb_getBucketedSize_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetBucketedSize_I);
			return cb_getBucketedSize_I;
		}

		/// <summary>
		/// Forwards requestSize to the managed override and returns its int straight to Java; ints
		/// need no reference handling.
		/// </summary>
		static int n_GetBucketedSize_I (IntPtr jnienv, IntPtr native__this, int requestSize)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.NativeMemoryChunkPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetBucketedSize (requestSize);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getBucketedSize, JNI signature (I)I: one int in, one int out.
		/// </summary>
		static IntPtr id_getBucketedSize_I;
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

		static Delegate cb_getBucketedSizeForValue_Lcom_facebook_imagepipeline_memory_NativeMemoryChunk_;
#pragma warning disable 0169
		static Delegate GetGetBucketedSizeForValue_Lcom_facebook_imagepipeline_memory_NativeMemoryChunk_Handler ()
		{
			if (cb_getBucketedSizeForValue_Lcom_facebook_imagepipeline_memory_NativeMemoryChunk_ == null)
				cb_getBucketedSizeForValue_Lcom_facebook_imagepipeline_memory_NativeMemoryChunk_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetBucketedSizeForValue_Lcom_facebook_imagepipeline_memory_NativeMemoryChunk_);
			return cb_getBucketedSizeForValue_Lcom_facebook_imagepipeline_memory_NativeMemoryChunk_;
		}

		/// <summary>
		/// Wraps the Java chunk without ownership and returns the managed override's int to Java.
		/// </summary>
		static int n_GetBucketedSizeForValue_Lcom_facebook_imagepipeline_memory_NativeMemoryChunk_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.NativeMemoryChunkPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			return __this.GetBucketedSizeForValue (value);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getBucketedSizeForValue; as with Free, the chunk is typed Java.Lang.Object
		/// in C# but NativeMemoryChunk in the JNI signature.
		/// </summary>
		static IntPtr id_getBucketedSizeForValue_Lcom_facebook_imagepipeline_memory_NativeMemoryChunk_;
		[Register ("getBucketedSizeForValue", "(Lcom/facebook/imagepipeline/memory/NativeMemoryChunk;)I", "GetGetBucketedSizeForValue_Lcom_facebook_imagepipeline_memory_NativeMemoryChunk_Handler")]
		protected override unsafe int GetBucketedSizeForValue (global::Java.Lang.Object value)
		{
			if (id_getBucketedSizeForValue_Lcom_facebook_imagepipeline_memory_NativeMemoryChunk_ == IntPtr.Zero)
				id_getBucketedSizeForValue_Lcom_facebook_imagepipeline_memory_NativeMemoryChunk_ = JNIEnv.GetMethodID (class_ref, "getBucketedSizeForValue", "(Lcom/facebook/imagepipeline/memory/NativeMemoryChunk;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_getBucketedSizeForValue_Lcom_facebook_imagepipeline_memory_NativeMemoryChunk_, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBucketedSizeForValue", "(Lcom/facebook/imagepipeline/memory/NativeMemoryChunk;)I"), __args);
		}

		static Delegate cb_getSizeInBytes_I;
#pragma warning disable 0169
		static Delegate GetGetSizeInBytes_IHandler ()
		{
			if (cb_getSizeInBytes_I == null)
				cb_getSizeInBytes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetSizeInBytes_I);
			return cb_getSizeInBytes_I;
		}

		/// <summary>
		/// Passes bucketedSize to the managed override of GetSizeInBytes and returns its int
		/// unchanged.
		/// </summary>
		static int n_GetSizeInBytes_I (IntPtr jnienv, IntPtr native__this, int bucketedSize)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.NativeMemoryChunkPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetSizeInBytes (bucketedSize);
		}
#pragma warning restore 0169

		static IntPtr id_getSizeInBytes_I;
		[Register ("getSizeInBytes", "(I)I", "GetGetSizeInBytes_IHandler")]
		protected override unsafe int GetSizeInBytes (int bucketedSize)
		{
			if (id_getSizeInBytes_I == IntPtr.Zero)
				id_getSizeInBytes_I = JNIEnv.GetMethodID (class_ref, "getSizeInBytes", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (bucketedSize);
			// The Java int comes back as is; this wrapper neither checks nor converts it.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_getSizeInBytes_I, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSizeInBytes", "(I)I"), __args);
		}
	}
}
