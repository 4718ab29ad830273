/*
 * Abstract managed base for a Java pool class whose five core operations are left to subclasses.
 * Each abstract member has a delegate built on demand and a static n_ bridge. When Java calls one
 * of these methods on a managed subclass, the bridge finds the managed peer, converts the
 * arguments and passes the result back as a JNI value. BasePoolInvoker covers the other direction:
 * it wraps a Java pool that has no managed subclass and forwards each member to Java through a
 * cached method ID.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Memory {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='BasePool']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/memory/BasePool", DoNotGenerateAcw=true)]
	public abstract class BasePool : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Finds the Java class once and caches it; BasePoolInvoker inherits this class_ref
				// for its method-ID lookups.
				return JNIEnv.FindClass ("com/facebook/imagepipeline/memory/BasePool", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BasePool); }
		}

		/// <summary>
		/// Adopts an existing Java reference; transfer says whether the wrapper takes ownership.
		/// </summary>
		protected BasePool (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The signature is an int parameter returning Object. The handler getter named here
		/// connects Java's alloc to n_Alloc_I.
		/// </summary>
		[Register ("alloc", "(I)Ljava/lang/Object;", "GetAlloc_IHandler")]
		protected abstract global::Java.Lang.Object Alloc (int p0);

		static Delegate cb_alloc_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the bridge delegate on the first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetAlloc_IHandler ()
		{
			if (cb_alloc_I == null)
				cb_alloc_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Alloc_I);
			return cb_alloc_I;
		}

		/// <summary>
		/// The managed result is turned into a new local JNI handle, which Java receives as the
		/// method's return value.
		/// </summary>
		static IntPtr n_Alloc_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// The peer is looked up with DoNotTransfer because the reference belongs to the
			// calling Java frame.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.BasePool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Alloc (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature takes an Object and returns void; subclasses implement it, and Java
		/// reaches it through n_Free_Ljava_lang_Object_.
		/// </summary>
		[Register ("free", "(Ljava/lang/Object;)V", "GetFree_Ljava_lang_Object_Handler")]
		protected abstract void Free (global::Java.Lang.Object p0);

		static Delegate cb_free_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetFree_Ljava_lang_Object_Handler ()
		{
			if (cb_free_Ljava_lang_Object_ == null)
				cb_free_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Free_Ljava_lang_Object_);
			return cb_free_Ljava_lang_Object_;
		}

		static void n_Free_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.BasePool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped without taking over its reference, since Java still owns it.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Free (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature maps an int to an int, so the bridge below needs no argument conversion.
		/// </summary>
		[Register ("getBucketedSize", "(I)I", "GetGetBucketedSize_IHandler")]
		protected abstract int GetBucketedSize (int p0);

		static Delegate cb_getBucketedSize_I;
#pragma warning disable 0169
		static Delegate GetGetBucketedSize_IHandler ()
		{
			if (cb_getBucketedSize_I == null)
				cb_getBucketedSize_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetBucketedSize_I);
			return cb_getBucketedSize_I;
		}

		/// <summary>
		/// Both the int argument and the int result pass through JNI unchanged.
		/// </summary>
		static int n_GetBucketedSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.BasePool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetBucketedSize (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature takes an Object and returns an int; the bridge wraps the object before the
		/// call.
		/// </summary>
		[Register ("getBucketedSizeForValue", "(Ljava/lang/Object;)I", "GetGetBucketedSizeForValue_Ljava_lang_Object_Handler")]
		protected abstract int GetBucketedSizeForValue (global::Java.Lang.Object p0);

		static Delegate cb_getBucketedSizeForValue_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGetBucketedSizeForValue_Ljava_lang_Object_Handler ()
		{
			if (cb_getBucketedSizeForValue_Ljava_lang_Object_ == null)
				cb_getBucketedSizeForValue_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetBucketedSizeForValue_Ljava_lang_Object_);
			return cb_getBucketedSizeForValue_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps the Java argument with DoNotTransfer and returns the managed int result directly
		/// to Java.
		/// </summary>
		static int n_GetBucketedSizeForValue_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.BasePool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.GetBucketedSizeForValue (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature maps an int to an int, like getBucketedSize, but is bound to its own Java
		/// method.
		/// </summary>
		[Register ("getSizeInBytes", "(I)I", "GetGetSizeInBytes_IHandler")]
		protected abstract int GetSizeInBytes (int p0);

		static Delegate cb_getSizeInBytes_I;
#pragma warning disable 0169
		static Delegate GetGetSizeInBytes_IHandler ()
		{
			if (cb_getSizeInBytes_I == null)
				cb_getSizeInBytes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetSizeInBytes_I);
			return cb_getSizeInBytes_I;
		}

		/// <summary>
		/// A plain int-to-int bridge; the result goes straight back to Java.
		/// </summary>
		static int n_GetSizeInBytes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.BasePool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetSizeInBytes (p0);
		}
#pragma warning restore 0169
	}

	[global::Android.Runtime.Register ("com/facebook/imagepipeline/memory/BasePool", DoNotGenerateAcw=true)]
	internal partial class BasePoolInvoker : BasePool {
		/// <summary>
		/// Concrete subclass that lets a Java pool object be wrapped when it has no managed type,
		/// since the abstract BasePool cannot be instantiated.
		/// </summary>
		public BasePoolInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (BasePoolInvoker); }
		}

		/// <summary>
		/// The ID is resolved against BasePool's Java class on the first call. CallObjectMethod
		/// still dispatches virtually, so the wrapped object's own alloc runs.
		/// </summary>
		static IntPtr id_alloc_I;
		[Register ("alloc", "(I)Ljava/lang/Object;", "GetAlloc_IHandler")]
		protected override unsafe global::Java.Lang.Object Alloc (int p0)
		{
			if (id_alloc_I == IntPtr.Zero)
				id_alloc_I = JNIEnv.GetMethodID (class_ref, "alloc", "(I)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef hands the local reference returned by the call to the new wrapper,
			// which then owns its release.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_alloc_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_free_Ljava_lang_Object_;
		[Register ("free", "(Ljava/lang/Object;)V", "GetFree_Ljava_lang_Object_Handler")]
		protected override unsafe void Free (global::Java.Lang.Object p0)
		{
			// Like alloc, this caches the method ID on first use and passes the object as the
			// single argument.
			if (id_free_Ljava_lang_Object_ == IntPtr.Zero)
				id_free_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "free", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_free_Ljava_lang_Object_, __args);
		}

		static IntPtr id_getBucketedSize_I;
		[Register ("getBucketedSize", "(I)I", "GetGetBucketedSize_IHandler")]
		protected override unsafe int GetBucketedSize (int p0)
		{
			// The int argument is packed into a one-slot stack array, and the Java int result is
			// returned as is.
			if (id_getBucketedSize_I == IntPtr.Zero)
				id_getBucketedSize_I = JNIEnv.GetMethodID (class_ref, "getBucketedSize", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod (Handle, id_getBucketedSize_I, __args);
		}

		static IntPtr id_getBucketedSizeForValue_Ljava_lang_Object_;
		[Register ("getBucketedSizeForValue", "(Ljava/lang/Object;)I", "GetGetBucketedSizeForValue_Ljava_lang_Object_Handler")]
		protected override unsafe int GetBucketedSizeForValue (global::Java.Lang.Object p0)
		{
			// The ID is cached after the first lookup; the object argument is passed by its JNI
			// handle.
			if (id_getBucketedSizeForValue_Ljava_lang_Object_ == IntPtr.Zero)
				id_getBucketedSizeForValue_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getBucketedSizeForValue", "(Ljava/lang/Object;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod (Handle, id_getBucketedSizeForValue_Ljava_lang_Object_, __args);
		}

		static IntPtr id_getSizeInBytes_I;
		[Register ("getSizeInBytes", "(I)I", "GetGetSizeInBytes_IHandler")]
		protected override unsafe int GetSizeInBytes (int p0)
		{
			// Same pattern as GetBucketedSize: a cached ID, one int argument and an int return
			// read by CallIntMethod.
			if (id_getSizeInBytes_I == IntPtr.Zero)
				id_getSizeInBytes_I = JNIEnv.GetMethodID (class_ref, "getSizeInBytes", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod (Handle, id_getSizeInBytes_I, __args);
		}
	}
}
