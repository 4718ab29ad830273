/*
 * Wraps a Java cache trim strategy so C# can create it with no arguments and ask it, through JNI,
 * for a trim ratio for a given memory trim type. Java can also reach a C# override of that method
 * through a registered callback. The class handle, constructor ID, method ID and callback delegate
 * are static, filled on first use and shared by all instances.
 */
using System;
using Android.Runtime;
using Com.Facebook.Common.Memory;


namespace Com.Facebook.Imagepipeline.Cache
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='NativeMemoryCacheTrimStrategy']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/cache/NativeMemoryCacheTrimStrategy", DoNotGenerateAcw=true)]
	public class NativeMemoryCacheTrimStrategy : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Cache.CountingMemoryCache.ICacheTrimStrategy {
		/// <summary>
		/// Cached class handle, zero until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/cache/NativeMemoryCacheTrimStrategy", ref java_class_handle);
			}
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NativeMemoryCacheTrimStrategy); }
		}

		protected NativeMemoryCacheTrimStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor, resolved on the first exact-type
		/// construction.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='NativeMemoryCacheTrimStrategy']/constructor[@name='NativeMemoryCacheTrimStrategy' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NativeMemoryCacheTrimStrategy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this object is already bound to a Java instance, so no new
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass gets a Java object of its own Java type, built from GetType() and the
			// empty signature "()V".
			if (GetType () != typeof (NativeMemoryCacheTrimStrategy)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls of getTrimRatio, created once by the getter below.
		/// </summary>
		static Delegate cb_getTrimRatio_Lcom_facebook_common_memory_MemoryTrimType_;
#pragma warning restore 0169
		static Delegate GetGetTrimRatio_Lcom_facebook_common_memory_MemoryTrimType_Handler ()
		{
			if (cb_getTrimRatio_Lcom_facebook_common_memory_MemoryTrimType_ == null)
				cb_getTrimRatio_Lcom_facebook_common_memory_MemoryTrimType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double>) n_GetTrimRatio_Lcom_facebook_common_memory_MemoryTrimType_);
			return cb_getTrimRatio_Lcom_facebook_common_memory_MemoryTrimType_;
		}

		/// <summary>
		/// Java reaches this for a C# subclass. The double result crosses JNI as a primitive, so
		/// unlike object results it needs no handle conversion or reference.
		/// </summary>
		static double n_GetTrimRatio_Lcom_facebook_common_memory_MemoryTrimType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_trimType)
		{
			global::Com.Facebook.Imagepipeline.Cache.NativeMemoryCacheTrimStrategy __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.NativeMemoryCacheTrimStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Common.Memory.MemoryTrimType trimType = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Memory.MemoryTrimType> (native_trimType, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.GetTrimRatio (trimType);
			return __ret;
		}

		static IntPtr id_getTrimRatio_Lcom_facebook_common_memory_MemoryTrimType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='NativeMemoryCacheTrimStrategy']/method[@name='getTrimRatio' and count(parameter)=1 and parameter[1][@type='com.facebook.common.memory.MemoryTrimType']]"
		[Register ("getTrimRatio", "(Lcom/facebook/common/memory/MemoryTrimType;)D", "GetGetTrimRatio_Lcom_facebook_common_memory_MemoryTrimType_Handler")]
		public virtual unsafe double GetTrimRatio (global::Com.Facebook.Common.Memory.MemoryTrimType trimType)
		{
			// Method ID cached after the first exact-type call.
			if (id_getTrimRatio_Lcom_facebook_common_memory_MemoryTrimType_ == IntPtr.Zero)
				id_getTrimRatio_Lcom_facebook_common_memory_MemoryTrimType_ = JNIEnv.GetMethodID (class_ref, "getTrimRatio", "(Lcom/facebook/common/memory/MemoryTrimType;)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (trimType);
			double __ret;
			// An exact-type instance gets a virtual call. A subclass gets a nonvirtual call
			// through ThresholdClass, so base.GetTrimRatio inside an override does not recurse. No
			// Java string is created here, so nothing has to be released afterwards.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallDoubleMethod  (Handle, id_getTrimRatio_Lcom_facebook_common_memory_MemoryTrimType_, __args);
			else
				__ret = JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrimRatio", "(Lcom/facebook/common/memory/MemoryTrimType;)D"), __args);
			return __ret;
		}

	}
}
