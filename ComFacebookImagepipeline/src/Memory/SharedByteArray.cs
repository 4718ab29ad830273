/*
 * Wraps a Java object that is constructed from a memory trimmable registry and pool parameters and
 * that implements IMemoryTrimmable. Get(size) asks the Java side for a CloseableReference, and
 * Trim(trimType) forwards a trim request. Each method also has a JNI callback (n_Get_I,
 * n_Trim_...) that lets Java calls on a managed subclass reach the managed override. Calls from
 * managed code use virtual dispatch for the exact type and non-virtual dispatch for subclasses.
 * The class reference and method IDs are cached in static fields after the first lookup.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Memory
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='SharedByteArray']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/memory/SharedByteArray", DoNotGenerateAcw=true)]
	public class SharedByteArray : global::Java.Lang.Object, global::Com.Facebook.Common.Memory.IMemoryTrimmable {


		/// <summary>
		/// Filled by JNIEnv.FindClass on the first access of class_ref; later accesses reuse it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/memory/SharedByteArray", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SharedByteArray); }
		}

		/// <summary>
		/// Attaches a managed wrapper to an existing Java object instead of constructing a new one.
		/// </summary>
		protected SharedByteArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_facebook_common_memory_MemoryTrimmableRegistry_Lcom_facebook_imagepipeline_memory_PoolParams_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='SharedByteArray']/constructor[@name='SharedByteArray' and count(parameter)=2 and parameter[1][@type='com.facebook.common.memory.MemoryTrimmableRegistry'] and parameter[2][@type='com.facebook.imagepipeline.memory.PoolParams']]"
		[Register (".ctor", "(Lcom/facebook/common/memory/MemoryTrimmableRegistry;Lcom/facebook/imagepipeline/memory/PoolParams;)V", "")]
		public unsafe SharedByteArray (global::Com.Facebook.Common.Memory.IMemoryTrimmableRegistry memoryTrimmableRegistry, global::Com.Facebook.Imagepipeline.Memory.PoolParams params_)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/facebook/common/memory/MemoryTrimmableRegistry;Lcom/facebook/imagepipeline/memory/PoolParams;)V";
			try {
				// Both constructor arguments go into a two-entry stack array in the order of the
				// Java signature: the registry first, then the pool parameters.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (memoryTrimmableRegistry);
				__args [1] = new JValue (params_);

				// When constructed as a managed subclass, the Java object is created from the
				// subclass type and the method returns early, so the cached constructor ID below
				// is used only for SharedByteArray itself.
				if (GetType () != typeof (SharedByteArray)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Lcom_facebook_common_memory_MemoryTrimmableRegistry_Lcom_facebook_imagepipeline_memory_PoolParams_ == IntPtr.Zero)
					id_ctor_Lcom_facebook_common_memory_MemoryTrimmableRegistry_Lcom_facebook_imagepipeline_memory_PoolParams_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/common/memory/MemoryTrimmableRegistry;Lcom/facebook/imagepipeline/memory/PoolParams;)V");
				// SetHandle attaches the newly allocated object before FinishCreateInstance runs
				// the Java constructor with the same arguments.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_common_memory_MemoryTrimmableRegistry_Lcom_facebook_imagepipeline_memory_PoolParams_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_common_memory_MemoryTrimmableRegistry_Lcom_facebook_imagepipeline_memory_PoolParams_, __args);
			} finally {
			}
		}

		static Delegate cb_get_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in Register on Get(int); it creates the delegate for n_Get_I on the
		/// first call and returns the cached one after that.
		/// </summary>
		static Delegate GetGet_IHandler ()
		{
			if (cb_get_I == null)
				cb_get_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Get_I);
			return cb_get_I;
		}

		/// <summary>
		/// Callback for Java calls to get(int) on a managed subclass. The Java int arrives as a
		/// plain int, the wrapper is found without taking ownership, and the returned
		/// CloseableReference is converted to a local reference for Java.
		/// </summary>
		static IntPtr n_Get_I (IntPtr jnienv, IntPtr native__this, int size)
		{
			global::Com.Facebook.Imagepipeline.Memory.SharedByteArray __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.SharedByteArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get (size));
		}
#pragma warning restore 0169

		static IntPtr id_get_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='SharedByteArray']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("get", "(I)Lcom/facebook/common/references/CloseableReference;", "GetGet_IHandler")]
		public virtual unsafe global::Com.Facebook.Common.References.CloseableReference Get (int size)
		{
			if (id_get_I == IntPtr.Zero)
				id_get_I = JNIEnv.GetMethodID (class_ref, "get", "(I)Lcom/facebook/common/references/CloseableReference;");
			try {

				// Example: a subclass that overrides Get(int) and calls base.Get(size) takes the
				// non-virtual branch. A virtual call there would land in the Java override, call
				// n_Get_I, and run the override again without end.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod  (Handle, id_get_I, new JValue (size)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(I)Lcom/facebook/common/references/CloseableReference;"), new JValue (size)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		static Delegate cb_trim_Lcom_facebook_common_memory_MemoryTrimType_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate for trim once; its Action signature matches a Java method
		/// that returns void.
		/// </summary>
		static Delegate GetTrim_Lcom_facebook_common_memory_MemoryTrimType_Handler ()
		{
			if (cb_trim_Lcom_facebook_common_memory_MemoryTrimType_ == null)
				cb_trim_Lcom_facebook_common_memory_MemoryTrimType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Trim_Lcom_facebook_common_memory_MemoryTrimType_);
			return cb_trim_Lcom_facebook_common_memory_MemoryTrimType_;
		}

		static void n_Trim_Lcom_facebook_common_memory_MemoryTrimType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_trimType)
		{
			global::Com.Facebook.Imagepipeline.Memory.SharedByteArray __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.SharedByteArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both the receiver and the trim type are wrapped with DoNotTransfer, since the
			// references belong to the Java caller.
			global::Com.Facebook.Common.Memory.MemoryTrimType trimType = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Memory.MemoryTrimType> (native_trimType, JniHandleOwnership.DoNotTransfer);
			__this.Trim (trimType);
		}
#pragma warning restore 0169

		static IntPtr id_trim_Lcom_facebook_common_memory_MemoryTrimType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='SharedByteArray']/method[@name='trim' and count(parameter)=1 and parameter[1][@type='com.facebook.common.memory.MemoryTrimType']]"
		[Register ("trim", "(Lcom/facebook/common/memory/MemoryTrimType;)V", "GetTrim_Lcom_facebook_common_memory_MemoryTrimType_Handler")]
		public virtual unsafe void Trim (global::Com.Facebook.Common.Memory.MemoryTrimType trimType)
		{
			if (id_trim_Lcom_facebook_common_memory_MemoryTrimType_ == IntPtr.Zero)
				id_trim_Lcom_facebook_common_memory_MemoryTrimType_ = JNIEnv.GetMethodID (class_ref, "trim", "(Lcom/facebook/common/memory/MemoryTrimType;)V");
			try {
				// The trim type is passed as the single JValue argument to either the virtual or
				// the non-virtual void call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (trimType);

				// Same dispatch rule as Get: the exact type calls through the cached ID, while a
				// subclass calls the Java trim implementation of ThresholdClass directly.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_trim_Lcom_facebook_common_memory_MemoryTrimType_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trim", "(Lcom/facebook/common/memory/MemoryTrimType;)V"), __args);
			} finally {
			}
		}

	}
}
