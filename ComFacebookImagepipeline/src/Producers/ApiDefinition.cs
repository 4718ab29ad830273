/*
 * Exposes three Java image-pipeline producer classes to managed code through JNI, with each
 * wrapper holding a handle to a Java peer object. Each class looks up and caches its Java class
 * reference on first use. The public constructors create the Java peer and cache the constructor's
 * method ID. Managed calls to ProduceResults, ProducerName or GetEncodedImage pack their arguments
 * into JValue arrays and invoke the Java method. Java calls back into managed overrides through a
 * cached delegate whose handler name appears in each Register attribute, and the Threshold members
 * decide whether a call dispatches virtually or goes straight to the bound Java implementation.
 */
using Android.Runtime;
using Android.Views;
using Com.Facebook.Imageformat;
using Com.Facebook.Imagepipeline.Bitmaps;
using Com.Facebook.Imagepipeline.Common;
using Com.Facebook.Imagepipeline.Core;
using Com.Facebook.Imagepipeline.Datasource;
using Com.Facebook.Imagepipeline.Image;
using Com.Facebook.Imagepipeline.Listener;
using Com.Facebook.Imagepipeline.Memory;
using Com.Facebook.Imagepipeline.Producers;
using Com.Facebook.Imagepipeline.Request;
using System;
using Android.Graphics;
using Java.Lang.Reflect;
using Java.Security;
using Com.Facebook.Common.Memory;
using Android.Net;

namespace Com.Facebook.Imagepipeline.Producers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BitmapPrepareProducer']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/BitmapPrepareProducer", DoNotGenerateAcw=true)]
	public class BitmapPrepareProducer : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Producers.IProducer {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BitmapPrepareProducer']/field[@name='PRODUCER_NAME']"
		[Register ("PRODUCER_NAME")]
		public const string ProducerName = "BitmapPrepareProducer";

		/// <summary>
		/// Holds the Java class reference once class_ref has looked it up. It stays zero until then
		/// and is shared by every instance of this wrapper.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Looks up the Java class by its JNI name, passing java_class_handle by ref so the first
		/// lookup is stored and later reads reuse it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/BitmapPrepareProducer", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this wrapper as the level where Java methods are
		/// bound. Methods compare the runtime type with ThresholdType to choose between virtual and
		/// non-virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BitmapPrepareProducer); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, and transfer says whether this wrapper takes
		/// over the passed JNI reference. The runtime calls it when a Java object of this class
		/// reaches managed code.
		/// </summary>
		protected BitmapPrepareProducer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI method ID of the Java constructor that takes a producer and two ints. It is
		/// filled on the first construction of an object whose type is exactly
		/// BitmapPrepareProducer.
		/// </summary>
		static IntPtr id_ctor_Lcom_facebook_imagepipeline_producers_Producer_II;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BitmapPrepareProducer']/constructor[@name='BitmapPrepareProducer' and count(parameter)=3 and parameter[1][@type='com.facebook.imagepipeline.producers.Producer'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Lcom/facebook/imagepipeline/producers/Producer;II)V", "")]
		public unsafe BitmapPrepareProducer (global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer, int minBitmapSizeBytes, int maxBitmapSizeBytes)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer exists, so returning here avoids
			// creating a second Java instance for the same wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/facebook/imagepipeline/producers/Producer;II)V";
			// Arguments go in JNI order: the input producer, then the minimum and the maximum
			// bitmap size in bytes, matching the (Producer;II)V signature.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (inputProducer);
			__args [1] = new JValue (minBitmapSizeBytes);
			__args [2] = new JValue (maxBitmapSizeBytes);
			// For a managed subclass, the Java instance is created from the subclass type, so Java
			// sees the subclass's own peer class and can call its overrides back. In that case the
			// signature string alone selects the constructor.
			if (((object) this).GetType () != typeof (BitmapPrepareProducer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (((object) this).GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				// SetHandle takes over the local reference returned by StartCreateInstance, and
				// FinishCreateInstance then runs the Java constructor on that object with the same
				// arguments.
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, __id, __args);
				return;
			}

			// Exact-type path: the constructor ID is looked up once and cached, then an instance
			// of the bound Java class is allocated and constructed.
			if (id_ctor_Lcom_facebook_imagepipeline_producers_Producer_II == IntPtr.Zero)
				id_ctor_Lcom_facebook_imagepipeline_producers_Producer_II = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/producers/Producer;II)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_producers_Producer_II, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_producers_Producer_II, __args);
		}

		/// <summary>
		/// Delegate that Java invokes when it calls produceResults on a managed subclass. It is
		/// created on first request and reused after that.
		/// </summary>
		static Delegate cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of ProduceResults, so the runtime calls this to get the
		/// callback when it registers native methods for a subclass.
		/// </summary>
		static Delegate GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler ()
		{
			if (cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == null)
				cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_);
			return cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		}

		/// <summary>
		/// Java-to-managed entry point. It wraps the JNI handles with DoNotTransfer, so Java keeps
		/// ownership of them, and then calls the virtual ProduceResults so that a managed override
		/// runs.
		/// </summary>
		static void n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_consumer, IntPtr native_producerContext)
		{
			global::Com.Facebook.Imagepipeline.Producers.BitmapPrepareProducer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BitmapPrepareProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (native_consumer, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Producers.IProducerContext producerContext = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContext> (native_producerContext, JniHandleOwnership.DoNotTransfer);
			__this.ProduceResults (consumer, producerContext);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of produceResults on the bound class. It is looked up once and then used only
		/// by the virtual-call path.
		/// </summary>
		static IntPtr id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BitmapPrepareProducer']/method[@name='produceResults' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.producers.Consumer'] and parameter[2][@type='com.facebook.imagepipeline.producers.ProducerContext']]"
		[Register ("produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V", "GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler")]
		public virtual unsafe void ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer, global::Com.Facebook.Imagepipeline.Producers.IProducerContext producerContext)
		{
			if (id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == IntPtr.Zero)
				id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNIEnv.GetMethodID (class_ref, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (consumer);
			__args [1] = new JValue (producerContext);
			// If the object is exactly this wrapper type, a normal virtual call lets Java
			// dispatch. Otherwise a managed subclass is calling its base, so the call goes
			// non-virtually to this class's Java produceResults, because a virtual call would
			// reach the subclass override again through the callback and recurse. That path looks
			// up the method ID on every call instead of caching it.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V"), __args);
		}

		/// <summary>
		/// Explicit IProducer implementation. It converts the consumer to the IConsumer binding
		/// with JavaCast and then forwards to the public virtual ProduceResults, so calls through
		/// the interface and through the class end at the same method.
		/// </summary>
		void global::Com.Facebook.Imagepipeline.Producers.IProducer.ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer p0, global::Com.Facebook.Imagepipeline.Producers.IProducerContext p1)
		{
			ProduceResults (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Facebook.Imagepipeline.Producers.IConsumer>(p0), p1);
		}

	}
}

namespace Com.Facebook.Imagepipeline.Producers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BranchOnSeparateImagesProducer']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/BranchOnSeparateImagesProducer", DoNotGenerateAcw=true)]
	public class BranchOnSeparateImagesProducer : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Producers.IProducer {
		/// <summary>
		/// Class reference for the Java BranchOnSeparateImagesProducer, filled lazily by class_ref
		/// in the same way as the other wrappers.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/BranchOnSeparateImagesProducer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Threshold members that bind method calls at the BranchOnSeparateImagesProducer Java
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BranchOnSeparateImagesProducer); }
		}

		/// <summary>
		/// Used when an existing Java BranchOnSeparateImagesProducer reaches managed code, with
		/// transfer deciding ownership of the passed reference.
		/// </summary>
		protected BranchOnSeparateImagesProducer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the constructor that takes two producers. It is set only on the exact-type
		/// construction path.
		/// </summary>
		static IntPtr id_ctor_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_producers_Producer_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BranchOnSeparateImagesProducer']/constructor[@name='BranchOnSeparateImagesProducer' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.producers.Producer'] and parameter[2][@type='com.facebook.imagepipeline.producers.Producer']]"
		[Register (".ctor", "(Lcom/facebook/imagepipeline/producers/Producer;Lcom/facebook/imagepipeline/producers/Producer;)V", "")]
		public unsafe BranchOnSeparateImagesProducer (global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer1, global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java peer already exists for this wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/facebook/imagepipeline/producers/Producer;Lcom/facebook/imagepipeline/producers/Producer;)V";
			// The two input producers are passed in the order they are given. Swapping them
			// changes which Java constructor parameter each one binds to.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (inputProducer1);
			__args [1] = new JValue (inputProducer2);
			// Subclass path: the Java peer is created from the managed subclass type rather than
			// from the bound class, and it uses the signature string.
			if (((object) this).GetType () != typeof (BranchOnSeparateImagesProducer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (((object) this).GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, __id, __args);
				return;
			}

			// Exact type: the constructor ID is cached on first use, then the Java object is
			// allocated and constructed.
			if (id_ctor_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_producers_Producer_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_producers_Producer_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/producers/Producer;Lcom/facebook/imagepipeline/producers/Producer;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_producers_Producer_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_producers_Producer_, __args);
		}

		/// <summary>
		/// Callback delegate for produceResults on managed subclasses, created once.
		/// </summary>
		static Delegate cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
#pragma warning disable 0169
		static Delegate GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler ()
		{
			if (cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == null)
				cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_);
			return cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		}

		/// <summary>
		/// Java-to-managed entry point for produceResults. The consumer and context handles are
		/// wrapped without taking ownership, and the call is routed to the virtual managed method.
		/// </summary>
		static void n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_consumer, IntPtr native_context)
		{
			global::Com.Facebook.Imagepipeline.Producers.BranchOnSeparateImagesProducer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BranchOnSeparateImagesProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (native_consumer, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Producers.IProducerContext context = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContext> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.ProduceResults (consumer, context);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the virtual produceResults call.
		/// </summary>
		static IntPtr id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BranchOnSeparateImagesProducer']/method[@name='produceResults' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.producers.Consumer'] and parameter[2][@type='com.facebook.imagepipeline.producers.ProducerContext']]"
		[Register ("produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V", "GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler")]
		public virtual unsafe void ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer, global::Com.Facebook.Imagepipeline.Producers.IProducerContext context)
		{
			if (id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == IntPtr.Zero)
				id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNIEnv.GetMethodID (class_ref, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (consumer);
			__args [1] = new JValue (context);
			// Same virtual versus non-virtual choice as in BitmapPrepareProducer, which keeps a
			// managed subclass's call to its base from re-entering its own override.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V"), __args);
		}

		/// <summary>
		/// Explicit IProducer implementation that applies JavaCast to the consumer and then
		/// forwards to the public virtual method.
		/// </summary>
		void global::Com.Facebook.Imagepipeline.Producers.IProducer.ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer p0, global::Com.Facebook.Imagepipeline.Producers.IProducerContext p1)
		{
			ProduceResults (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Facebook.Imagepipeline.Producers.IConsumer>(p0), p1);
		}
	}
}

namespace Com.Facebook.Imagepipeline.Producers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='DataFetchProducer']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/DataFetchProducer", DoNotGenerateAcw=true)]
	public class DataFetchProducer : global::Com.Facebook.Imagepipeline.Producers.LocalFetchProducer {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='DataFetchProducer']/field[@name='PRODUCER_NAME']"
		[Register ("PRODUCER_NAME")]
		public const string PRODUCER_NAME = "DataFetchProducer";

		/// <summary>
		/// Class reference for the Java DataFetchProducer, found on the first use of class_ref and
		/// cached afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/DataFetchProducer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Overrides the threshold members inherited from LocalFetchProducer so that calls made at
		/// this level bind to DataFetchProducer's Java methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DataFetchProducer); }
		}

		/// <summary>
		/// Wraps an existing Java DataFetchProducer handed to managed code.
		/// </summary>
		protected DataFetchProducer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the constructor that takes a pooled byte buffer factory.
		/// </summary>
		static IntPtr id_ctor_Lcom_facebook_common_memory_PooledByteBufferFactory_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='DataFetchProducer']/constructor[@name='DataFetchProducer' and count(parameter)=1 and parameter[1][@type='com.facebook.common.memory.PooledByteBufferFactory']]"
		[Register (".ctor", "(Lcom/facebook/common/memory/PooledByteBufferFactory;)V", "")]
		public unsafe DataFetchProducer (global::Com.Facebook.Common.Memory.IPooledByteBufferFactory pooledByteBufferFactory)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing Java peer means construction has already happened.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/facebook/common/memory/PooledByteBufferFactory;)V";
			JValue* __args = stackalloc JValue [1];
			// The factory is the only JNI argument, matching the (PooledByteBufferFactory;)V
			// signature.
			__args [0] = new JValue (pooledByteBufferFactory);
			// Subclass path: the Java instance is created from the managed subclass type so its
			// overrides stay reachable from Java.
			if (((object) this).GetType () != typeof (DataFetchProducer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (((object) this).GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, __id, __args);
				return;
			}

			// Exact type: the constructor ID is cached once, then the bound Java class is
			// instantiated.
			if (id_ctor_Lcom_facebook_common_memory_PooledByteBufferFactory_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_common_memory_PooledByteBufferFactory_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/common/memory/PooledByteBufferFactory;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_common_memory_PooledByteBufferFactory_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Lcom_facebook_common_memory_PooledByteBufferFactory_, __args);
		}

		/// <summary>
		/// Callback delegate for getProducerName, used when Java asks a managed subclass for its
		/// name.
		/// </summary>
		static Delegate cb_getProducerName;
#pragma warning disable 0169
		static Delegate GetGetProducerNameHandler ()
		{
			if (cb_getProducerName == null)
				cb_getProducerName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProducerName);
			return cb_getProducerName;
		}

		/// <summary>
		/// Reads the managed ProducerName, which may be a subclass override, and returns it to the
		/// Java caller as a new Java string reference.
		/// </summary>
		static IntPtr n_GetProducerName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.DataFetchProducer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.DataFetchProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ProducerName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID of getProducerName for the virtual path.
		/// </summary>
		static IntPtr id_getProducerName;
		/// <summary>
		/// This property is separate from the PRODUCER_NAME constant. It calls Java's
		/// getProducerName and converts the result, and GetString takes over the returned local
		/// reference because of TransferLocalRef.
		/// </summary>
		protected override string ProducerName {
			[Register ("getProducerName", "()Ljava/lang/String;", "GetGetProducerNameHandler")]
			get {
				if (id_getProducerName == IntPtr.Zero)
					id_getProducerName = JNIEnv.GetMethodID (class_ref, "getProducerName", "()Ljava/lang/String;");
				// The exact type uses a virtual Java call. A subclass that calls base goes
				// non-virtually to DataFetchProducer's Java getProducerName, so it does not
				// re-enter its own override.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getProducerName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProducerName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getEncodedImage, created on first request and reused.
		/// </summary>
		static Delegate cb_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_;
#pragma warning disable 0169
		static Delegate GetGetEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Handler ()
		{
			if (cb_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_ == null)
				cb_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_);
			return cb_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_;
		}

		/// <summary>
		/// Wraps the Java image request without owning it, calls the managed GetEncodedImage, and
		/// turns the result into a local JNI reference that Java receives.
		/// </summary>
		static IntPtr n_GetEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageRequest)
		{
			global::Com.Facebook.Imagepipeline.Producers.DataFetchProducer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.DataFetchProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (native_imageRequest, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetEncodedImage (imageRequest));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getEncodedImage, used on the virtual-call path.
		/// </summary>
		static IntPtr id_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='DataFetchProducer']/method[@name='getEncodedImage' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest']]"
		[Register ("getEncodedImage", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/image/EncodedImage;", "GetGetEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Handler")]
		protected override unsafe global::Com.Facebook.Imagepipeline.Image.EncodedImage GetEncodedImage (global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest)
		{
			if (id_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_ == IntPtr.Zero)
				id_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_ = JNIEnv.GetMethodID (class_ref, "getEncodedImage", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/image/EncodedImage;");
			// The image request is the only argument, matching the (ImageRequest;)EncodedImage
			// signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (imageRequest);
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __ret;
			// Uses a virtual call for the exact type and a non-virtual call to the bound Java
			// method otherwise. In both cases GetObject takes ownership of the returned local
			// reference through TransferLocalRef, so the wrapper in __ret manages it.
			if (((object) this).GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage>(JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage>(JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEncodedImage", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/imagepipeline/image/EncodedImage;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
