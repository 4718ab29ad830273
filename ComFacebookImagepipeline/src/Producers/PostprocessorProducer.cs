/*
 * Wraps a Java producer that postprocesses results from an input producer, together with two
 * nested consumer types, so .NET code can create and drive them and Java can call back into .NET
 * overrides. The producer is built from an input producer, a platform bitmap factory and an
 * executor, and ProduceResults forwards a consumer and a context to the Java produceResults.
 * RepeatedPostprocessorConsumer and SingleUsePostprocessorConsumer expose onNewResultImpl, and the
 * repeated one also exposes update. Each call caches its JNI method ID in a static field on first
 * use, and each callback handler maps JNI handles back to managed wrappers before calling the
 * virtual member.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Producers
{
	/// <summary>
	/// <para>Postprocesses the given result using `Postprocessor`. </para>
	/// </summary>
	/// <java-name>
	/// com/facebook/imagepipeline/producers/PostprocessorProducer
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/PostprocessorProducer", DoNotGenerateAcw=true)]
	public class PostprocessorProducer : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Producers.IProducer
	{
		/// <summary>
		/// Mirrors the Java NAME field; because it is a const, callers compile the string into
		/// their own code.
		/// </summary>
		[Register ("NAME")]
		public const string Name = "PostprocessorProducer";

		/// <summary>
		/// Filled by FindClass through the ref parameter on first read, then reused for every later
		/// lookup.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/PostprocessorProducer", ref java_class_handle);
			}
		}

		/// <summary>
		/// With ThresholdType, this tells the call paths whether the runtime type is exactly this
		/// class or a managed subclass with its own Java peer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PostprocessorProducer); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper owns the JNI
		/// reference.
		/// </summary>
		protected PostprocessorProducer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_Ljava_util_concurrent_Executor_;

		[Register (".ctor", "(Lcom/facebook/imagepipeline/producers/Producer;Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory;Ljava/util/concurrent/Executor;)V", "")]
		public unsafe PostprocessorProducer (global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer, global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory platformBitmapFactory, global::Java.Util.Concurrent.IExecutor executor)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __signature = "(Lcom/facebook/imagepipeline/producers/Producer;Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory;Ljava/util/concurrent/Executor;)V";

			// A subclass that has already made its Java object arrives here with a handle set, and
			// a second object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// The three arguments go into a stack buffer in the order of the JNI signature;
			// changing the order would break the match with __signature.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (inputProducer);
			__args [1] = new JValue (platformBitmapFactory);
			__args [2] = new JValue (executor);
			// A managed subclass is created by its runtime type so that its own Java peer class is
			// built, not this one.
			if (GetType () != typeof (PostprocessorProducer)) {
				SetHandle (
					JNIEnv.StartCreateInstance (GetType (), __signature, __args),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __signature, __args);
				return;
			}

			// Looked up once for this exact class and then reused.
			if (id_ctor_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_Ljava_util_concurrent_Executor_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_Ljava_util_concurrent_Executor_ = JNIEnv.GetMethodID (class_ref, "<init>", __signature);
			SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_Ljava_util_concurrent_Executor_, __args),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_producers_Producer_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_Ljava_util_concurrent_Executor_, __args);
		}

		static Delegate cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;

		/// <summary>
		/// Referenced by name from the Register attribute on ProduceResults; it builds the delegate
		/// once so Java can call managed overrides.
		/// </summary>
		static Delegate GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler ()
		{
			if (cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == null)
				cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_);
			return cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		}

		static void n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_consumer, IntPtr native_context)
		{
			// Handles are borrowed with DoNotTransfer, so the caller keeps ownership of the JNI
			// references.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.PostprocessorProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var consumer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (native_consumer, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContext> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.ProduceResults (consumer, context);
		}

		static IntPtr id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;

		/// <summary>
		/// Starts the Java produceResults with the given consumer and context; subclasses may
		/// override it and call the base to reach the Java implementation.
		/// </summary>
		[Register ("produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V", "GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler")]
		public virtual unsafe void ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer, global::Com.Facebook.Imagepipeline.Producers.IProducerContext context)
		{
			if (id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == IntPtr.Zero)
				id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNIEnv.GetMethodID (class_ref, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V");

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (consumer);
			__args [1] = new JValue (context);

			// A virtual JNI call on a subclass would reach its override again through the handler
			// and recurse, so subclasses get a nonvirtual call on ThresholdClass instead.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V"), __args);
		}

		/// <summary>
		/// The interface entry first recasts the consumer with JavaCast so it arrives typed as
		/// IConsumer; the context is passed through unchanged.
		/// </summary>
		void global::Com.Facebook.Imagepipeline.Producers.IProducer.ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer p0, global::Com.Facebook.Imagepipeline.Producers.IProducerContext p1)
		{
			ProduceResults (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (p0), p1);
		}

		/// <summary>
		/// Consumer that also implements IRepeatedPostprocessorRunner, so besides taking new
		/// results it can be told to update. It has only the handle-wrapping constructor, so .NET
		/// code gets instances from existing Java objects and cannot build new ones.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/PostprocessorProducer$RepeatedPostprocessorConsumer", DoNotGenerateAcw=true)]
		public class RepeatedPostprocessorConsumer : global::Com.Facebook.Imagepipeline.Producers.DelegatingConsumer, global::Com.Facebook.Imagepipeline.Request.IRepeatedPostprocessorRunner
		{
			/// <summary>
			/// This class keeps its own class handle, hiding the outer one, because it wraps a
			/// different Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/PostprocessorProducer$RepeatedPostprocessorConsumer", ref java_class_handle);
				}
			}

			/// <summary>
			/// Bridges the untyped base-class signature to the typed overload by casting the result
			/// to CloseableReference; status is passed on as it is.
			/// </summary>
			override protected void OnNewResultImpl (global::Java.Lang.Object newResult, int status)
			{
				OnNewResultImpl (newResult.JavaCast<global::Com.Facebook.Common.References.CloseableReference> (), status);
			}

			/// <summary>
			/// Points at the nested Java class, so nonvirtual calls from subclasses reach its
			/// methods and not those of the outer producer.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RepeatedPostprocessorConsumer); }
			}

			protected RepeatedPostprocessorConsumer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static Delegate cb_onNewResultImpl_Lcom_facebook_common_references_CloseableReference_I;

			/// <summary>
			/// Registered for onNewResultImpl; the delegate takes the JNI environment, the object,
			/// the result handle and the int status, and is built once.
			/// </summary>
			static Delegate GetOnNewResultImpl_Lcom_facebook_common_references_CloseableReference_IHandler ()
			{
				if (cb_onNewResultImpl_Lcom_facebook_common_references_CloseableReference_I == null)
					cb_onNewResultImpl_Lcom_facebook_common_references_CloseableReference_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnNewResultImpl_Lcom_facebook_common_references_CloseableReference_I);
				return cb_onNewResultImpl_Lcom_facebook_common_references_CloseableReference_I;
			}

			static void n_OnNewResultImpl_Lcom_facebook_common_references_CloseableReference_I (IntPtr jnienv, IntPtr native__this, IntPtr native_newResult, int status)
			{
				// The wrapper is found from the borrowed handle, and the result is wrapped as a
				// CloseableReference before the virtual method runs.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.PostprocessorProducer.RepeatedPostprocessorConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var newResult = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (native_newResult, JniHandleOwnership.DoNotTransfer);
				__this.OnNewResultImpl (newResult, status);
			}

			static IntPtr id_onNewResultImpl_Lcom_facebook_common_references_CloseableReference_I;

			/// <summary>
			/// Forwards a new result and its status to the Java onNewResultImpl.
			/// </summary>
			[Register ("onNewResultImpl", "(Lcom/facebook/common/references/CloseableReference;I)V", "GetOnNewResultImpl_Lcom_facebook_common_references_CloseableReference_IHandler")]
			protected virtual unsafe void OnNewResultImpl (global::Com.Facebook.Common.References.CloseableReference newResult, int status)
			{
				if (id_onNewResultImpl_Lcom_facebook_common_references_CloseableReference_I == IntPtr.Zero)
					id_onNewResultImpl_Lcom_facebook_common_references_CloseableReference_I = JNIEnv.GetMethodID (class_ref, "onNewResultImpl", "(Lcom/facebook/common/references/CloseableReference;I)V");

				// The status int is copied as a plain value, while the result goes in as a JNI
				// object reference.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (newResult);
				__args [1] = new JValue (status);

				// Subclasses take the nonvirtual path so calling the base from an override does
				// not loop back into the override.
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_onNewResultImpl_Lcom_facebook_common_references_CloseableReference_I, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onNewResultImpl", "(Lcom/facebook/common/references/CloseableReference;I)V"), __args);
			}

			/// <summary>
			/// Built once by GetUpdateHandler and handed to Java so it can call Update on managed
			/// subclasses.
			/// </summary>
			static Delegate cb_update;

			static Delegate GetUpdateHandler ()
			{
				if (cb_update == null)
					cb_update = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Update);
				return cb_update;
			}

			/// <summary>
			/// Called from Java with no arguments besides the object, so only the instance needs
			/// resolving before Update runs.
			/// </summary>
			static void n_Update (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.PostprocessorProducer.RepeatedPostprocessorConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Update ();
			}

			static IntPtr id_update;

			/// <summary>
			/// Asks the Java consumer to update; the call takes no arguments, so no argument buffer
			/// is built.
			/// </summary>
			[Register ("update", "()V", "GetUpdateHandler")]
			public virtual void Update ()
			{
				if (id_update == IntPtr.Zero)
					id_update = JNIEnv.GetMethodID (class_ref, "update", "()V");

				// A virtual call is used for exact instances; subclasses use the nonvirtual form
				// so a base call from an override does not recurse.
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_update);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "()V"));
			}
		}

		/// <summary>
		/// Consumer that takes results through onNewResultImpl but has no update member. Like the
		/// repeated consumer, it is reached only by wrapping an existing Java object.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/PostprocessorProducer$SingleUsePostprocessorConsumer", DoNotGenerateAcw=true)]
		public class SingleUsePostprocessorConsumer : global::Com.Facebook.Imagepipeline.Producers.DelegatingConsumer
		{
			/// <summary>
			/// Separate from the outer and sibling class handles because this wraps its own nested
			/// Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/PostprocessorProducer$SingleUsePostprocessorConsumer", ref java_class_handle);
				}
			}

			/// <summary>
			/// Casts the untyped result to CloseableReference and hands it with status to the typed
			/// overload, so overrides only need the typed form.
			/// </summary>
			override protected void OnNewResultImpl (global::Java.Lang.Object newResult, int status)
			{
				OnNewResultImpl (newResult.JavaCast<global::Com.Facebook.Common.References.CloseableReference> (), status);
			}

			/// <summary>
			/// Makes nonvirtual calls from subclasses reach this nested class's Java methods.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SingleUsePostprocessorConsumer); }
			}

			protected SingleUsePostprocessorConsumer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static Delegate cb_onNewResultImpl_Lcom_facebook_common_references_CloseableReference_I;

			/// <summary>
			/// Registered for onNewResultImpl on this class; it has its own static field, apart
			/// from the repeated consumer's.
			/// </summary>
			static Delegate GetOnNewResultImpl_Lcom_facebook_common_references_CloseableReference_IHandler ()
			{
				if (cb_onNewResultImpl_Lcom_facebook_common_references_CloseableReference_I == null)
					cb_onNewResultImpl_Lcom_facebook_common_references_CloseableReference_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnNewResultImpl_Lcom_facebook_common_references_CloseableReference_I);
				return cb_onNewResultImpl_Lcom_facebook_common_references_CloseableReference_I;
			}

			static void n_OnNewResultImpl_Lcom_facebook_common_references_CloseableReference_I (IntPtr jnienv, IntPtr native__this, IntPtr native_newResult, int status)
			{
				// Resolves the instance and the result from borrowed handles before calling the
				// virtual overload.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.PostprocessorProducer.SingleUsePostprocessorConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var newResult = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (native_newResult, JniHandleOwnership.DoNotTransfer);
				__this.OnNewResultImpl (newResult, status);
			}

			static IntPtr id_onNewResultImpl_Lcom_facebook_common_references_CloseableReference_I;

			/// <summary>
			/// Forwards a new result and its status to this consumer's Java onNewResultImpl.
			/// </summary>
			[Register ("onNewResultImpl", "(Lcom/facebook/common/references/CloseableReference;I)V", "GetOnNewResultImpl_Lcom_facebook_common_references_CloseableReference_IHandler")]
			protected virtual unsafe void OnNewResultImpl (global::Com.Facebook.Common.References.CloseableReference newResult, int status)
			{
				if (id_onNewResultImpl_Lcom_facebook_common_references_CloseableReference_I == IntPtr.Zero)
					id_onNewResultImpl_Lcom_facebook_common_references_CloseableReference_I = JNIEnv.GetMethodID (class_ref, "onNewResultImpl", "(Lcom/facebook/common/references/CloseableReference;I)V");

				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (newResult);
				__args [1] = new JValue (status);

				// Exact instances take the virtual call; subclasses take the nonvirtual call on
				// ThresholdClass so a base call from an override does not come back to it.
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_onNewResultImpl_Lcom_facebook_common_references_CloseableReference_I, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onNewResultImpl", "(Lcom/facebook/common/references/CloseableReference;I)V"), __args);
			}
		}
	}
}
