/*
 * Lets C# code create and call the Java EmptyJpegGenerator. The constructor builds the Java object
 * from a pooled byte buffer factory. Generate passes a width and height to the Java generate
 * method and wraps the CloseableReference it returns. The class reference and method IDs are
 * looked up once and kept in static fields. When Java calls generate on an object whose managed
 * type overrides Generate, the runtime enters through GetGenerate_SSHandler and n_Generate_SS,
 * which find the managed peer and run its override.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Bitmaps {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='EmptyJpegGenerator']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/bitmaps/EmptyJpegGenerator", DoNotGenerateAcw=true)]
	public class EmptyJpegGenerator : global::Java.Lang.Object {
		/// <summary>
		/// Filled by JNIEnv.FindClass the first time class_ref is read; later reads return the
		/// stored reference without a new lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/bitmaps/EmptyJpegGenerator", ref java_class_handle);
			}
		}

		/// <summary>
		/// Generate compares GetType() with ThresholdType to choose a virtual or a nonvirtual Java
		/// call, and ThresholdClass names the Java class used for the nonvirtual one.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EmptyJpegGenerator); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over that reference.
		/// </summary>
		protected EmptyJpegGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_facebook_common_memory_PooledByteBufferFactory_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='EmptyJpegGenerator']/constructor[@name='EmptyJpegGenerator' and count(parameter)=1 and parameter[1][@type='com.facebook.common.memory.PooledByteBufferFactory']]"
		[Register (".ctor", "(Lcom/facebook/common/memory/PooledByteBufferFactory;)V", "")]
		public unsafe EmptyJpegGenerator (global::Com.Facebook.Common.Memory.IPooledByteBufferFactory pooledByteBufferFactory) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, for example one that Java
			// created itself, so no second instance is made.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (pooledByteBufferFactory);
			// A managed subclass is created from its own type and signature, so Java instantiates
			// the subclass's counterpart rather than plain EmptyJpegGenerator.
			if (GetType () != typeof (EmptyJpegGenerator)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/common/memory/PooledByteBufferFactory;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/common/memory/PooledByteBufferFactory;)V", __args);
				return;
			}

			if (id_ctor_Lcom_facebook_common_memory_PooledByteBufferFactory_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_common_memory_PooledByteBufferFactory_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/common/memory/PooledByteBufferFactory;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_common_memory_PooledByteBufferFactory_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_common_memory_PooledByteBufferFactory_, __args);
		}

		static Delegate cb_generate_SS;
#pragma warning disable 0169
		static Delegate GetGenerate_SSHandler ()
		{
			if (cb_generate_SS == null)
				cb_generate_SS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short, short, IntPtr>) n_Generate_SS);
			return cb_generate_SS;
		}

		/// <summary>
		/// Wraps native__this with DoNotTransfer because the Java caller still owns that reference,
		/// runs the managed Generate, and hands the result back as a new local JNI reference.
		/// </summary>
		static IntPtr n_Generate_SS (IntPtr jnienv, IntPtr native__this, short width, short height)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.EmptyJpegGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Generate (width, height));
		}
#pragma warning restore 0169

		static IntPtr id_generate_SS;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='EmptyJpegGenerator']/method[@name='generate' and count(parameter)=2 and parameter[1][@type='short'] and parameter[2][@type='short']]"
		[Register ("generate", "(SS)Lcom/facebook/common/references/CloseableReference;", "GetGenerate_SSHandler")]
		public virtual unsafe global::Com.Facebook.Common.References.CloseableReference Generate (short width, short height)
		{
			if (id_generate_SS == IntPtr.Zero)
				id_generate_SS = JNIEnv.GetMethodID (class_ref, "generate", "(SS)Lcom/facebook/common/references/CloseableReference;");
			// Two jshort slots in the order the signature (SS) lists them; for example,
			// Generate(640, 480) sends 640 as width and 480 as height.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			// For an exact EmptyJpegGenerator, Java dispatches the call normally. For a subclass,
			// the Java method is called nonvirtually, so an override that calls base.Generate
			// reaches Java instead of looping back into itself. That path looks up its method ID
			// on every call.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod  (Handle, id_generate_SS, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "generate", "(SS)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
