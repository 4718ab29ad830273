/*
 * Exposes a Java image-pipeline producer, together with its nested variant comparator and
 * consumer, to .NET through JNI. Every managed member that reaches Java follows the same path: it
 * looks up a Java method ID once and caches it in a static field, packs its arguments into a
 * stack-allocated JValue array in signature order, and then calls the Java method on the wrapped
 * Handle. Calls that start in Java and target a member a managed subclass may override come in
 * through a static n_ callback. The runtime finds that callback through the handler named in the
 * member's Register attribute. The callback turns the raw handles into managed peers and calls the
 * virtual managed member. The class handles and method IDs cached in statics are shared by every
 * instance of the same type.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Producers {
	/// <summary>
	/// Register ties this type to the named Java class, and DoNotGenerateAcw tells the build to use
	/// that existing Java class instead of emitting a Java wrapper for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/MediaVariationsFallbackProducer", DoNotGenerateAcw=true)]
	public class MediaVariationsFallbackProducer : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Producers.IProducer {
		/// <summary>
		/// Register links this constant to the Java static field of the given name; because it is a
		/// C# const, its value is copied into calling assemblies at compile time.
		/// </summary>
		[global::Android.Runtime.Register ("EXTRA_CACHED_VALUE_FOUND")]
		public const string ExtraCachedValueFound = (string) "cached_value_found";

		[global::Android.Runtime.Register ("EXTRA_CACHED_VALUE_USED_AS_LAST")]
		public const string ExtraCachedValueUsedAsLast = (string) "cached_value_used_as_last";

		[global::Android.Runtime.Register ("EXTRA_VARIANTS_COUNT")]
		public const string ExtraVariantsCount = (string) "variants_count";

		[global::Android.Runtime.Register ("EXTRA_VARIANTS_SOURCE")]
		public const string ExtraVariantsSource = (string) "variants_source";

		[global::Android.Runtime.Register ("PRODUCER_NAME")]
		public const string ProducerName = (string) "MediaVariationsFallbackProducer";
		/// <summary>
		/// Holds the Java class reference once class_ref has looked it up; the new modifier hides
		/// the base class's field, so this type keeps its own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Passes java_class_handle by ref so the result of the first lookup is stored there and
		/// reused by every later method-ID lookup and constructor call.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/MediaVariationsFallbackProducer", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let ProduceResults tell whether it runs on exactly this
		/// type or on a managed subclass, and pick its call path from that.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MediaVariationsFallbackProducer); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this peer takes over
		/// the given reference, and the runtime uses this constructor when such an object is first
		/// seen from managed code.
		/// </summary>
		protected MediaVariationsFallbackProducer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, zero until the first time this exact type is constructed from
		/// managed code, then reused.
		/// </summary>
		static IntPtr id_ctor_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_cache_MediaVariationsIndex_Lcom_facebook_imagepipeline_producers_Producer_;
		/// <summary>
		/// The base call passes IntPtr.Zero, so no Java object exists yet when the body runs, and
		/// the body must create one and attach it with SetHandle.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/facebook/imagepipeline/cache/BufferedDiskCache;Lcom/facebook/imagepipeline/cache/BufferedDiskCache;Lcom/facebook/imagepipeline/cache/CacheKeyFactory;Lcom/facebook/imagepipeline/cache/MediaVariationsIndex;Lcom/facebook/imagepipeline/producers/Producer;)V", "")]
		public unsafe MediaVariationsFallbackProducer (global::Com.Facebook.Imagepipeline.Cache.BufferedDiskCache defaultBufferedDiskCache, global::Com.Facebook.Imagepipeline.Cache.BufferedDiskCache smallImageBufferedDiskCache, global::Com.Facebook.Imagepipeline.Cache.ICacheKeyFactory cacheKeyFactory, global::Com.Facebook.Imagepipeline.Cache.IMediaVariationsIndex mediaVariationsIndex, global::Com.Facebook.Imagepipeline.Producers.IProducer inputProducer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this peer, so creating a
			// second one would leave two Java objects behind one managed object.
			if (Handle != IntPtr.Zero)
				return;

			// The five arguments must stay in the order of the JNI signature, two disk caches,
			// then the key factory, the index and the input producer, because Java reads them by
			// position.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (defaultBufferedDiskCache);
			__args [1] = new JValue (smallImageBufferedDiskCache);
			__args [2] = new JValue (cacheKeyFactory);
			__args [3] = new JValue (mediaVariationsIndex);
			__args [4] = new JValue (inputProducer);
			// A managed subclass has its own Java class, so the instance is created from GetType()
			// with the signature string; returning here stops a second object of the base Java
			// class from being built.
			if (GetType () != typeof (MediaVariationsFallbackProducer)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/imagepipeline/cache/BufferedDiskCache;Lcom/facebook/imagepipeline/cache/BufferedDiskCache;Lcom/facebook/imagepipeline/cache/CacheKeyFactory;Lcom/facebook/imagepipeline/cache/MediaVariationsIndex;Lcom/facebook/imagepipeline/producers/Producer;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/imagepipeline/cache/BufferedDiskCache;Lcom/facebook/imagepipeline/cache/BufferedDiskCache;Lcom/facebook/imagepipeline/cache/CacheKeyFactory;Lcom/facebook/imagepipeline/cache/MediaVariationsIndex;Lcom/facebook/imagepipeline/producers/Producer;)V", __args);
				return;
			}

			// Resolves the base class constructor ID only on first use; later constructions skip
			// the lookup.
			if (id_ctor_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_cache_MediaVariationsIndex_Lcom_facebook_imagepipeline_producers_Producer_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_cache_MediaVariationsIndex_Lcom_facebook_imagepipeline_producers_Producer_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/cache/BufferedDiskCache;Lcom/facebook/imagepipeline/cache/BufferedDiskCache;Lcom/facebook/imagepipeline/cache/CacheKeyFactory;Lcom/facebook/imagepipeline/cache/MediaVariationsIndex;Lcom/facebook/imagepipeline/producers/Producer;)V");
			// StartCreateInstance only allocates the Java object, and SetHandle binds it to this
			// peer before FinishCreateInstance runs the Java constructor, so callbacks made during
			// construction can already find the managed peer.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_cache_MediaVariationsIndex_Lcom_facebook_imagepipeline_producers_Producer_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_cache_MediaVariationsIndex_Lcom_facebook_imagepipeline_producers_Producer_, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the produceResults callback so that it is created only once.
		/// </summary>
		static Delegate cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
#pragma warning restore 0169

		/// <summary>
		/// The Register attribute on ProduceResults names this method, and the runtime calls it by
		/// that name to get the delegate it registers as the native produceResults implementation.
		/// </summary>
		static Delegate GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler ()
		{
			if (cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == null)
				cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_);
			return cb_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		}

		/// <summary>
		/// Entry point for calls from Java: it looks up the managed peer for native__this and wraps
		/// the consumer and context handles without taking ownership (DoNotTransfer), then makes a
		/// virtual call so that a managed override receives the call.
		/// </summary>
		static void n_ProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_consumer, IntPtr native_producerContext)
		{
			global::Com.Facebook.Imagepipeline.Producers.MediaVariationsFallbackProducer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.MediaVariationsFallbackProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (native_consumer, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Producers.IProducerContext producerContext = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContext> (native_producerContext, JniHandleOwnership.DoNotTransfer);
			__this.ProduceResults (consumer, producerContext);
		}

		/// <summary>
		/// Cached ID of the Java produceResults method, resolved on the first call.
		/// </summary>
		static IntPtr id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		[global::Android.Runtime.Register ("produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V", "GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler")]
		public virtual unsafe void ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer, global::Com.Facebook.Imagepipeline.Producers.IProducerContext producerContext)
		{
			if (id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == IntPtr.Zero)
				id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNIEnv.GetMethodID (class_ref, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V");
			// The consumer and context go in signature order; the Java method takes a Consumer
			// first and a ProducerContext second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (consumer);
			__args [1] = new JValue (producerContext);
			// On the exact type a normal virtual JNI call is enough. On a managed subclass, a
			// virtual call would be routed by Java back into n_ProduceResults and then into the
			// override again. For example, an override that calls base.ProduceResults would then
			// recurse without end, so the base Java implementation is called nonvirtually through
			// ThresholdClass instead.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_produceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "produceResults", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V"), __args);
		}

		/// <summary>
		/// Explicit interface implementation that forwards to the virtual method; JavaCast rewraps
		/// p0 as IConsumer so that the virtual method receives a properly typed peer.
		/// </summary>
		void global::Com.Facebook.Imagepipeline.Producers.IProducer.ProduceResults (global::Com.Facebook.Imagepipeline.Producers.IConsumer p0, global::Com.Facebook.Imagepipeline.Producers.IProducerContext p1)
		{
			ProduceResults (Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Facebook.Imagepipeline.Producers.IConsumer>(p0), p1);
		}

		/// <summary>
		/// Wraps the Java comparator for MediaVariations.Variant; only the handle constructor is
		/// declared, so instances of this wrapper only ever wrap Java objects that already exist.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/MediaVariationsFallbackProducer$VariantComparator", DoNotGenerateAcw=true)]
		public class VariantComparator : global::Java.Lang.Object, global::Java.Util.IComparator {
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Hides the outer class's lookup so that this nested type resolves its own Java class,
			/// whose name uses the $ separator.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/MediaVariationsFallbackProducer$VariantComparator", ref java_class_handle);
				}
			}

			/// <summary>
			/// Used by Compare in the same way ProduceResults uses the outer type's threshold
			/// members.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MediaVariationsFallbackProducer.VariantComparator); }
			}

			protected VariantComparator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
			static Delegate cb_compare_Lcom_facebook_imagepipeline_request_MediaVariations_Variant_Lcom_facebook_imagepipeline_request_MediaVariations_Variant_;
#pragma warning restore 0169

			/// <summary>
			/// Named by Compare's Register attribute; builds the int-returning delegate once and
			/// hands it to the runtime.
			/// </summary>
			static Delegate GetCompare_Lcom_facebook_imagepipeline_request_MediaVariations_Variant_Lcom_facebook_imagepipeline_request_MediaVariations_Variant_Handler ()
			{
				if (cb_compare_Lcom_facebook_imagepipeline_request_MediaVariations_Variant_Lcom_facebook_imagepipeline_request_MediaVariations_Variant_ == null)
					cb_compare_Lcom_facebook_imagepipeline_request_MediaVariations_Variant_Lcom_facebook_imagepipeline_request_MediaVariations_Variant_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Compare_Lcom_facebook_imagepipeline_request_MediaVariations_Variant_Lcom_facebook_imagepipeline_request_MediaVariations_Variant_);
				return cb_compare_Lcom_facebook_imagepipeline_request_MediaVariations_Variant_Lcom_facebook_imagepipeline_request_MediaVariations_Variant_;
			}

			/// <summary>
			/// Java-to-managed entry for compare: it wraps both variants without taking ownership,
			/// calls the virtual Compare, and returns its int to Java unchanged.
			/// </summary>
			static int n_Compare_Lcom_facebook_imagepipeline_request_MediaVariations_Variant_Lcom_facebook_imagepipeline_request_MediaVariations_Variant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_o1, IntPtr native_o2)
			{
				global::Com.Facebook.Imagepipeline.Producers.MediaVariationsFallbackProducer.VariantComparator __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.MediaVariationsFallbackProducer.VariantComparator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Imagepipeline.Request.MediaVariations.Variant o1 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.MediaVariations.Variant> (native_o1, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Imagepipeline.Request.MediaVariations.Variant o2 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.MediaVariations.Variant> (native_o2, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.Compare (o1, o2);
				return __ret;
			}

			static IntPtr id_compare_Lcom_facebook_imagepipeline_request_MediaVariations_Variant_Lcom_facebook_imagepipeline_request_MediaVariations_Variant_;
			[global::Android.Runtime.Register ("compare", "(Lcom/facebook/imagepipeline/request/MediaVariations$Variant;Lcom/facebook/imagepipeline/request/MediaVariations$Variant;)I", "GetCompare_Lcom_facebook_imagepipeline_request_MediaVariations_Variant_Lcom_facebook_imagepipeline_request_MediaVariations_Variant_Handler")]
			public virtual unsafe int Compare (global::Com.Facebook.Imagepipeline.Request.MediaVariations.Variant o1, global::Com.Facebook.Imagepipeline.Request.MediaVariations.Variant o2)
			{
				if (id_compare_Lcom_facebook_imagepipeline_request_MediaVariations_Variant_Lcom_facebook_imagepipeline_request_MediaVariations_Variant_ == IntPtr.Zero)
					id_compare_Lcom_facebook_imagepipeline_request_MediaVariations_Variant_Lcom_facebook_imagepipeline_request_MediaVariations_Variant_ = JNIEnv.GetMethodID (class_ref, "compare", "(Lcom/facebook/imagepipeline/request/MediaVariations$Variant;Lcom/facebook/imagepipeline/request/MediaVariations$Variant;)I");
				// o1 and o2 keep their order, because swapping them would flip the sign of the
				// result.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (o1);
				__args [1] = new JValue (o2);
				int __ret;
				// The same dispatch rule as ProduceResults applies: a virtual call on the exact
				// type, and a nonvirtual call to the Java base on a subclass so an override
				// calling base.Compare does not loop; the value returned follows the Comparator
				// contract of negative, zero or positive.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_compare_Lcom_facebook_imagepipeline_request_MediaVariations_Variant_Lcom_facebook_imagepipeline_request_MediaVariations_Variant_, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compare", "(Lcom/facebook/imagepipeline/request/MediaVariations$Variant;Lcom/facebook/imagepipeline/request/MediaVariations$Variant;)I"), __args);
				return __ret;
			}

			/// <summary>
			/// Adapts the untyped IComparator entry point by casting both Java objects to Variant
			/// before delegating to the typed Compare.
			/// </summary>
			int global::Java.Util.IComparator.Compare (global::Java.Lang.Object l, global::Java.Lang.Object r)
			{
				return Compare (Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Facebook.Imagepipeline.Request.MediaVariations.Variant>(l), Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Facebook.Imagepipeline.Request.MediaVariations.Variant>(r));
			}
		}

		/// <summary>
		/// A consumer built on DelegatingConsumer; its JNI constructor signature takes the
		/// enclosing MediaVariationsFallbackProducer first, as a Java inner class constructor does.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/MediaVariationsFallbackProducer$MediaVariationsConsumer", DoNotGenerateAcw=true)]
		public class MediaVariationsConsumer : global::Com.Facebook.Imagepipeline.Producers.DelegatingConsumer {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/MediaVariationsFallbackProducer$MediaVariationsConsumer", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MediaVariationsFallbackProducer.MediaVariationsConsumer); }
			}

			/// <summary>
			/// Wraps an existing Java consumer; transfer decides ownership of the reference, as in
			/// the outer type.
			/// </summary>
			protected MediaVariationsConsumer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached constructor ID for this consumer, resolved on its first managed construction.
			/// </summary>
			static IntPtr id_ctor_Lcom_facebook_imagepipeline_producers_MediaVariationsFallbackProducer_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Ljava_lang_String_;
			[global::Android.Runtime.Register (".ctor", "(Lcom/facebook/imagepipeline/producers/MediaVariationsFallbackProducer;Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;Ljava/lang/String;)V", "")]
			public unsafe MediaVariationsConsumer (global::Com.Facebook.Imagepipeline.Producers.MediaVariationsFallbackProducer __self, global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer, global::Com.Facebook.Imagepipeline.Producers.IProducerContext producerContext, string mediaId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The managed mediaId becomes a Java string local reference, which the finally
				// block deletes on every path, including early returns and exceptions, once the
				// Java constructor has received it.
				IntPtr native_mediaId = JNIEnv.NewString (mediaId);
				try {
					JValue* __args = stackalloc JValue [4];
					__args [0] = new JValue (__self);
					__args [1] = new JValue (consumer);
					__args [2] = new JValue (producerContext);
					__args [3] = new JValue (native_mediaId);
					if (GetType () != typeof (MediaVariationsFallbackProducer.MediaVariationsConsumer)) {
						// For a subclass, the first parameter type comes from GetJniName of the
						// subclass's declaring type rather than a fixed name, so the signature
						// names that type's Java class as the enclosing instance.
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;Ljava/lang/String;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;Ljava/lang/String;)V", __args);
						return;
					}

					// Resolved once; an exact-type construction then reuses the same ID.
					if (id_ctor_Lcom_facebook_imagepipeline_producers_MediaVariationsFallbackProducer_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Lcom_facebook_imagepipeline_producers_MediaVariationsFallbackProducer_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/producers/MediaVariationsFallbackProducer;Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;Ljava/lang/String;)V");
					// As in the outer constructor, SetHandle runs before FinishCreateInstance so
					// the peer is bound before the Java constructor body executes.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_producers_MediaVariationsFallbackProducer_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Ljava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_producers_MediaVariationsFallbackProducer_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_mediaId);
				}
			}

			/// <summary>
			/// Overrides the untyped hook inherited from DelegatingConsumer, casts the result to
			/// EncodedImage and passes it to the typed overload, so both entry points end up in the
			/// same Java call.
			/// </summary>
			protected override void OnNewResultImpl (Java.Lang.Object newResult, int status)
			{
				OnNewResultImpl (Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Facebook.Imagepipeline.Image.EncodedImage>(newResult), status);
			}

#pragma warning disable 0169
			static Delegate cb_onNewResultImpl_Lcom_facebook_imagepipeline_image_EncodedImage_I;
#pragma warning restore 0169

			/// <summary>
			/// Named by the Register attribute on the typed OnNewResultImpl; builds the callback
			/// delegate once.
			/// </summary>
			static Delegate GetOnNewResultImpl_Lcom_facebook_imagepipeline_image_EncodedImage_IHandler ()
			{
				if (cb_onNewResultImpl_Lcom_facebook_imagepipeline_image_EncodedImage_I == null)
					cb_onNewResultImpl_Lcom_facebook_imagepipeline_image_EncodedImage_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnNewResultImpl_Lcom_facebook_imagepipeline_image_EncodedImage_I);
				return cb_onNewResultImpl_Lcom_facebook_imagepipeline_image_EncodedImage_I;
			}

			/// <summary>
			/// Java-to-managed entry for onNewResultImpl: it wraps the image handle without taking
			/// ownership and passes the int status through unchanged to the virtual method.
			/// </summary>
			static void n_OnNewResultImpl_Lcom_facebook_imagepipeline_image_EncodedImage_I (IntPtr jnienv, IntPtr native__this, IntPtr native_newResult, int status)
			{
				global::Com.Facebook.Imagepipeline.Producers.MediaVariationsFallbackProducer.MediaVariationsConsumer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.MediaVariationsFallbackProducer.MediaVariationsConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Imagepipeline.Image.EncodedImage newResult = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_newResult, JniHandleOwnership.DoNotTransfer);
				__this.OnNewResultImpl (newResult, status);
			}

			/// <summary>
			/// Cached ID of the Java onNewResultImpl method taking an EncodedImage and an int.
			/// </summary>
			static IntPtr id_onNewResultImpl_Lcom_facebook_imagepipeline_image_EncodedImage_I;
			[global::Android.Runtime.Register ("onNewResultImpl", "(Lcom/facebook/imagepipeline/image/EncodedImage;I)V", "GetOnNewResultImpl_Lcom_facebook_imagepipeline_image_EncodedImage_IHandler")]
			protected virtual unsafe void OnNewResultImpl (global::Com.Facebook.Imagepipeline.Image.EncodedImage newResult, int status)
			{
				if (id_onNewResultImpl_Lcom_facebook_imagepipeline_image_EncodedImage_I == IntPtr.Zero)
					id_onNewResultImpl_Lcom_facebook_imagepipeline_image_EncodedImage_I = JNIEnv.GetMethodID (class_ref, "onNewResultImpl", "(Lcom/facebook/imagepipeline/image/EncodedImage;I)V");
				// The image and the status are packed in signature order, object first and int
				// second.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (newResult);
				__args [1] = new JValue (status);
				// The same dispatch rule applies: a virtual call on the exact type, and a
				// nonvirtual call into the Java base for subclasses, so an override calling
				// base.OnNewResultImpl reaches Java's implementation instead of itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onNewResultImpl_Lcom_facebook_imagepipeline_image_EncodedImage_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onNewResultImpl", "(Lcom/facebook/imagepipeline/image/EncodedImage;I)V"), __args);
			}
		}
	}
}
