/*
 * Exposes a Java multiplexing producer to .NET through JNI. The abstract MultiplexProducer
 * forwards ProduceResults to its Java object, and static native callbacks route Java calls to
 * cloneOrNull and getKey back into the managed abstract methods. Each bridged member pairs a
 * static field with a method. The field caches a JNI method ID or callback delegate on first use,
 * and the method converts between raw handles and managed wrappers. MultiplexProducerInvoker is
 * the concrete type used to wrap a Java instance with no managed subclass; it implements the two
 * abstract methods by calling straight into Java. The nested Multiplexer only wraps Java instances
 * that already exist.
 */
using System;

using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Producers {
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/MultiplexProducer", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"K", "T extends java.io.Closeable"})]
	public abstract class MultiplexProducer : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Producers.IProducer {
		// Holds the Java class reference. FindClass receives this field by ref, so the first
		// lookup fills it and class_ref returns the stored handle after that.
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/MultiplexProducer", ref java_class_handle);
			}
		}

		// ThresholdClass and ThresholdType name the class whose Java implementation this wrapper
		// binds. ProduceResults compares the runtime type with ThresholdType to choose between a
		// virtual and a nonvirtual Java call.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MultiplexProducer); }
		}

		// Wraps a Java object that already exists; the transfer value says whether this wrapper
		// takes over the passed reference or leaves it with the caller.
		protected MultiplexProducer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Constructor method ID, looked up once on the first direct construction and reused
		// afterwards.
		static IntPtr id_ctor_Lcom_facebook_imagepipeline_producers_Producer_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='MultiplexProducer']/constructor[@name='MultiplexProducer' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.producers.Producer']]"
		[Register (".ctor", "(Lcom/facebook/imagepipeline/producers/Producer;)V", "")]
		protected unsafe MultiplexProducer (Com.Facebook.Imagepipeline.Producers.IProducer inputProducer)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, for example when Java
			// created the object first and the managed side is being activated for it, so no
			// second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (inputProducer);
			// For a managed subclass, the Java object is created from the subclass's own Java
			// type, matched by signature, so Java calls to cloneOrNull and getKey reach the
			// subclass overrides. The path further down uses the cached constructor ID of this
			// class instead.
			if (GetType () != typeof (MultiplexProducer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/imagepipeline/producers/Producer;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance only allocates the object and returns a local reference,
				// which SetHandle takes over. FinishCreateInstance then runs the Java constructor
				// with the same arguments. Attaching the handle first means any callback made
				// during the Java constructor can already find this managed object.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/imagepipeline/producers/Producer;)V", __args);
				return;
			}

			if (id_ctor_Lcom_facebook_imagepipeline_producers_Producer_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_imagepipeline_producers_Producer_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/producers/Producer;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_producers_Producer_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_producers_Producer_, __args);
		}

		// Delegate for the Java cloneOrNull callback. The handler named in the Register attribute
		// creates it once, and this static field keeps it alive for as long as Java may call it.
		static Delegate cb_cloneOrNull_Ljava_io_Closeable_;

		static Delegate GetCloneOrNull_Ljava_io_Closeable_Handler ()
		{
			if (cb_cloneOrNull_Ljava_io_Closeable_ == null)
				cb_cloneOrNull_Ljava_io_Closeable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CloneOrNull_Ljava_io_Closeable_);
			return cb_cloneOrNull_Ljava_io_Closeable_;
		}

		// Entry point for a Java call to cloneOrNull. It wraps the this and argument handles
		// without taking ownership, because the Java caller still owns those references. It then
		// runs the managed override and returns the result to Java as a new local reference.
		static IntPtr n_CloneOrNull_Ljava_io_Closeable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Producers.MultiplexProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret =  JNIEnv.ToLocalJniHandle (__this.CloneOrNull (p0));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='MultiplexProducer']/method[@name='cloneOrNull' and count(parameter)=1 and parameter[1][@type='K']]"
		[Register ("cloneOrNull", "(Ljava/io/Closeable;)Ljava/io/Closeable;", "GetCloneOrNull_Ljava_io_Closeable_Handler")]
		protected abstract global::Java.Lang.Object CloneOrNull (global::Java.Lang.Object p0);

		static Delegate cb_getKey_Lcom_facebook_imagepipeline_producers_ProducerContext_;

		static Delegate GetGetKey_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler ()
		{
			if (cb_getKey_Lcom_facebook_imagepipeline_producers_ProducerContext_ == null)
				cb_getKey_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetKey_Lcom_facebook_imagepipeline_producers_ProducerContext_);
			return cb_getKey_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		}

		// Same callback pattern for getKey: the raw context handle becomes an IProducerContext,
		// and the object returned by the managed GetKey goes back to Java as a local reference.
		static IntPtr n_GetKey_Lcom_facebook_imagepipeline_producers_ProducerContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Producers.MultiplexProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Producers.IProducerContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret =  JNIEnv.ToLocalJniHandle (__this.GetKey (p0));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='MultiplexProducer']/method[@name='getKey' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.producers.ProducerContext']]"
		[Register ("getKey", "(Lcom/facebook/imagepipeline/producers/ProducerContext;)Ljava/lang/Object;", "GetGetKey_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler")]
		protected abstract global::Java.Lang.Object GetKey (global::Com.Facebook.Imagepipeline.Producers.IProducerContext p0);

		static Delegate cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;

		static Delegate GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler ()
		{
			if (cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == null)
				cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_);
			return cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		}

		// Lets a Java call to produceResults reach a managed override of ProduceResults; the
		// consumer and context handles are wrapped without taking ownership.
		static void n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_consumer, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Producers.MultiplexProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var consumer = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Producers.IConsumer> (native_consumer, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Producers.IProducerContext> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.ProduceResults (consumer, context);
		}

		// Method ID for produceResults, cached on the first call that takes the virtual path.
		static IntPtr id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='MultiplexProducer']/method[@name='produceResults' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.producers.Consumer'] and parameter[2][@type='com.facebook.imagepipeline.producers.ProducerContext']]"
		[Register ("produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V", "GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler")]
		public virtual unsafe void ProduceResults (Com.Facebook.Imagepipeline.Producers.IConsumer consumer, Com.Facebook.Imagepipeline.Producers.IProducerContext context)
		{
			if (id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == IntPtr.Zero)
				id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNIEnv.GetMethodID (class_ref, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V");
			// Arguments are marshalled into a stack-allocated JValue array that lives only for
			// this call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (consumer);
			__args [1] = new JValue (context);
			// When the object is exactly the bound type, a normal virtual Java call is enough. For
			// a managed subclass, a virtual call would be dispatched back into that subclass's
			// override through the callback above. So the Java class's own implementation is
			// invoked nonvirtually, with its method ID looked up again on every such call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V"), __args);
		}

		// Wrapper for the nested Java class. It has only the handle constructor, so it can wrap
		// existing Java instances but cannot create them from .NET.
		[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/MultiplexProducer$Multiplexer", DoNotGenerateAcw=true)]
		public class Multiplexer : global::Java.Lang.Object {
			internal static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/MultiplexProducer$Multiplexer", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MultiplexProducer.Multiplexer); }
			}

			protected Multiplexer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}

	/// <summary>
	/// Concrete wrapper for a Java MultiplexProducer object whose exact type has no managed class.
	/// Its overrides turn the abstract members into direct calls on the Java object.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/MultiplexProducer", DoNotGenerateAcw=true)]
	internal class MultiplexProducerInvoker : MultiplexProducer {

		public MultiplexProducerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning the invoker's own type keeps GetType() equal to ThresholdType, so the
		/// inherited ProduceResults takes the plain virtual Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MultiplexProducerInvoker); }
		}

		static IntPtr id_cloneOrNull_Ljava_io_Closeable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='MultiplexProducer']/method[@name='cloneOrNull' and count(parameter)=1 and parameter[1][@type='K']]"
		[Register ("cloneOrNull", "(Ljava/io/Closeable;)Ljava/io/Closeable;", "GetCloneOrNull_Ljava_io_Closeable_Handler")]
		protected override unsafe global::Java.Lang.Object CloneOrNull (global::Java.Lang.Object p0)
		{
			// The ID comes from MultiplexProducer's class, but the virtual call still dispatches
			// to the Java object's actual class.
			if (id_cloneOrNull_Ljava_io_Closeable_ == IntPtr.Zero)
				id_cloneOrNull_Ljava_io_Closeable_ = JNIEnv.GetMethodID (class_ref, "cloneOrNull", "(Ljava/io/Closeable;)Ljava/io/Closeable;");
			// The argument gets its own local reference, released in the finally block even if the
			// Java call throws, so repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// TransferLocalRef hands the returned local reference to the new wrapper, which
				// then owns it.
				global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_cloneOrNull_Ljava_io_Closeable_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_getKey_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='MultiplexProducer']/method[@name='getKey' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.producers.ProducerContext']]"
		[Register ("getKey", "(Lcom/facebook/imagepipeline/producers/ProducerContext;)Ljava/lang/Object;", "GetGetKey_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler")]
		protected override unsafe global::Java.Lang.Object GetKey (global::Com.Facebook.Imagepipeline.Producers.IProducerContext p0)
		{
			if (id_getKey_Lcom_facebook_imagepipeline_producers_ProducerContext_ == IntPtr.Zero)
				id_getKey_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNIEnv.GetMethodID (class_ref, "getKey", "(Lcom/facebook/imagepipeline/producers/ProducerContext;)Ljava/lang/Object;");
			// Unlike CloneOrNull, the context goes into the argument array as it is, with no
			// temporary local reference, so nothing needs releasing afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getKey_Lcom_facebook_imagepipeline_producers_ProducerContext_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}

}
