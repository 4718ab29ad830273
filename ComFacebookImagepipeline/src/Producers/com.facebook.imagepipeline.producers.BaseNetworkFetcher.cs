/*
 * Binds a Java abstract network fetcher class to .NET over JNI so calls can go both ways. Managed
 * calls to GetExtraMap, OnFetchCompletion and ShouldPropagate pack their arguments into JValue
 * arrays and invoke the matching Java method. Java calls go through the static n_ handlers named
 * by each Register attribute, which find the managed peer and run its virtual or abstract member.
 * Method IDs, the class reference and the handler delegates are each looked up once on first use
 * and cached in static fields. CreateFetchState and Fetch are abstract here;
 * BaseNetworkFetcherInvoker implements them by calling Java for objects whose managed type is only
 * the base.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Producers {
	/// <summary>
	/// The Register name ties this type to the existing Java class, and DoNotGenerateAcw stops a
	/// Java callable wrapper being produced for it. The fetch state is passed around as plain
	/// Java.Lang.Object even though the Java type parameter is bounded by FetchState.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/BaseNetworkFetcher", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[]{"FETCH_STATE extends com.facebook.imagepipeline.producers.FetchState"})]
	public abstract class BaseNetworkFetcher : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Producers.INetworkFetcher {
		// Filled in by JNIEnv.FindClass on the first read of class_ref and reused after that, so
		// the class is resolved only once.
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/BaseNetworkFetcher", ref java_class_handle);
			}
		}

		// Together with ThresholdType, decides whether the wrapper methods below dispatch
		// virtually or call this class's Java implementation directly.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		// The invoker overrides this, so the GetType() == ThresholdType test comes out true for
		// invoker instances and false for managed subclasses.
		protected override global::System.Type ThresholdType {
			get { return typeof (BaseNetworkFetcher); }
		}

		// Wraps an existing Java reference; transfer tells the wrapper whether it now owns that
		// handle or must leave it alone.
		protected BaseNetworkFetcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseNetworkFetcher () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created the object first and only needs a
			// managed peer, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created through its own Java type, so that Java-side calls
				// to overridden methods come back into its managed overrides.
				if (GetType () != typeof (BaseNetworkFetcher)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// The no-argument constructor ID is looked up once and kept in id_ctor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// Holds the delegate that the Java runtime binds to getExtraMap; it is built on the first
		// request only.
		static Delegate cb_getExtraMap_Lcom_facebook_imagepipeline_producers_FetchState_I;
#pragma warning disable 0169
		// Named as the connector in GetExtraMap's Register attribute; wraps n_GetExtraMap in a
		// native-callable delegate and caches it for later requests.
		static Delegate GetGetExtraMap_Lcom_facebook_imagepipeline_producers_FetchState_IHandler ()
		{
			if (cb_getExtraMap_Lcom_facebook_imagepipeline_producers_FetchState_I == null)
				cb_getExtraMap_Lcom_facebook_imagepipeline_producers_FetchState_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetExtraMap_Lcom_facebook_imagepipeline_producers_FetchState_I);
			return cb_getExtraMap_Lcom_facebook_imagepipeline_producers_FetchState_I;
		}

		// Entry point when Java calls getExtraMap. Arguments are wrapped with DoNotTransfer
		// because the JNI caller owns those references. The call goes through the virtual
		// GetExtraMap, so a managed override runs if there is one.
		static IntPtr n_GetExtraMap_Lcom_facebook_imagepipeline_producers_FetchState_I (IntPtr jnienv, IntPtr native__this, IntPtr native_fetchState, int byteSize)
		{
			global::Com.Facebook.Imagepipeline.Producers.BaseNetworkFetcher __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BaseNetworkFetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object fetchState = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_fetchState, JniHandleOwnership.DoNotTransfer);
			// The managed dictionary is turned into a Java Map handle, returned as a new local
			// reference for the Java caller to use.
			var __ret = JavaDictionary<string, string>.ToLocalJniHandle (__this.GetExtraMap (fetchState, byteSize));
			return __ret;
		}
#pragma warning restore 0169

		// Cached method ID for getExtraMap on the base class, used only on the virtual-call path.
		static IntPtr id_getExtraMap_Lcom_facebook_imagepipeline_producers_FetchState_I;
		[global::Android.Runtime.Register ("getExtraMap", "(Lcom/facebook/imagepipeline/producers/FetchState;I)Ljava/util/Map;", "GetGetExtraMap_Lcom_facebook_imagepipeline_producers_FetchState_IHandler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<global::System.String, global::System.String> GetExtraMap (global::Java.Lang.Object fetchState, int byteSize)
		{
			// Arguments go in signature order: slot 0 is the FetchState handle and slot 1 is the
			// int byteSize.
			if (id_getExtraMap_Lcom_facebook_imagepipeline_producers_FetchState_I == IntPtr.Zero)
				id_getExtraMap_Lcom_facebook_imagepipeline_producers_FetchState_I = JNIEnv.GetMethodID (class_ref, "getExtraMap", "(Lcom/facebook/imagepipeline/producers/FetchState;I)Ljava/util/Map;");
			// A local reference is made for fetchState so it can be passed through JNI. The
			// finally block deletes it even if the Java call throws.
			IntPtr native_fetchState = JNIEnv.ToLocalJniHandle (fetchState);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_fetchState);
				__args [1] = new JValue (byteSize);
				global::System.Collections.Generic.IDictionary<global::System.String, global::System.String> __ret;
				// Example: for a BaseNetworkFetcherInvoker, GetType() equals ThresholdType, so a
				// virtual call lets Java pick the real subclass's method. For a managed subclass
				// the test fails and a nonvirtual call runs the base Java method. Otherwise Java
				// would dispatch back into the subclass override, whose base call would land here
				// again and loop.
				if (GetType () == ThresholdType)
					__ret = JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getExtraMap_Lcom_facebook_imagepipeline_producers_FetchState_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtraMap", "(Lcom/facebook/imagepipeline/producers/FetchState;I)Ljava/util/Map;"), __args), JniHandleOwnership.TransferLocalRef);
				// FromJniHandle with TransferLocalRef takes ownership of the returned Map
				// reference, so it is released by the wrapper and not left to leak.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_fetchState);
			}
		}

		// Holds the delegate bound to onFetchCompletion; it is built on the first request only.
		static Delegate cb_onFetchCompletion_Lcom_facebook_imagepipeline_producers_FetchState_I;
#pragma warning disable 0169
		// Connector named in OnFetchCompletion's Register attribute; it builds the
		// n_OnFetchCompletion delegate once and then reuses it.
		static Delegate GetOnFetchCompletion_Lcom_facebook_imagepipeline_producers_FetchState_IHandler ()
		{
			if (cb_onFetchCompletion_Lcom_facebook_imagepipeline_producers_FetchState_I == null)
				cb_onFetchCompletion_Lcom_facebook_imagepipeline_producers_FetchState_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnFetchCompletion_Lcom_facebook_imagepipeline_producers_FetchState_I);
			return cb_onFetchCompletion_Lcom_facebook_imagepipeline_producers_FetchState_I;
		}

		// Java-to-managed path for onFetchCompletion: wraps the handles without taking ownership,
		// then calls the virtual OnFetchCompletion so a managed override can handle it.
		static void n_OnFetchCompletion_Lcom_facebook_imagepipeline_producers_FetchState_I (IntPtr jnienv, IntPtr native__this, IntPtr native_fetchState, int byteSize)
		{
			global::Com.Facebook.Imagepipeline.Producers.BaseNetworkFetcher __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BaseNetworkFetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object fetchState = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_fetchState, JniHandleOwnership.DoNotTransfer);
			__this.OnFetchCompletion (fetchState, byteSize);
		}
#pragma warning restore 0169

		// Cached method ID for onFetchCompletion, set on the first virtual call.
		static IntPtr id_onFetchCompletion_Lcom_facebook_imagepipeline_producers_FetchState_I;
		[global::Android.Runtime.Register ("onFetchCompletion", "(Lcom/facebook/imagepipeline/producers/FetchState;I)V", "GetOnFetchCompletion_Lcom_facebook_imagepipeline_producers_FetchState_IHandler")]
		public virtual unsafe void OnFetchCompletion (global::Java.Lang.Object fetchState, int byteSize)
		{
			// Follows the same pattern as GetExtraMap: a two-slot argument array, a virtual or
			// nonvirtual choice made by ThresholdType, and the argument reference freed in
			// finally. There is no return value to convert.
			if (id_onFetchCompletion_Lcom_facebook_imagepipeline_producers_FetchState_I == IntPtr.Zero)
				id_onFetchCompletion_Lcom_facebook_imagepipeline_producers_FetchState_I = JNIEnv.GetMethodID (class_ref, "onFetchCompletion", "(Lcom/facebook/imagepipeline/producers/FetchState;I)V");
			IntPtr native_fetchState = JNIEnv.ToLocalJniHandle (fetchState);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_fetchState);
				__args [1] = new JValue (byteSize);
				// As in GetExtraMap, a nonvirtual call for managed subclasses keeps their base
				// calls from going back into their own override. The nonvirtual method ID is
				// looked up each time and not cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onFetchCompletion_Lcom_facebook_imagepipeline_producers_FetchState_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFetchCompletion", "(Lcom/facebook/imagepipeline/producers/FetchState;I)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fetchState);
			}
		}

		// Holds the delegate bound to shouldPropagate; it is built on the first request only.
		static Delegate cb_shouldPropagate_Lcom_facebook_imagepipeline_producers_FetchState_;
#pragma warning disable 0169
		// Connector for ShouldPropagate's Register attribute; it caches the n_ShouldPropagate
		// delegate.
		static Delegate GetShouldPropagate_Lcom_facebook_imagepipeline_producers_FetchState_Handler ()
		{
			if (cb_shouldPropagate_Lcom_facebook_imagepipeline_producers_FetchState_ == null)
				cb_shouldPropagate_Lcom_facebook_imagepipeline_producers_FetchState_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldPropagate_Lcom_facebook_imagepipeline_producers_FetchState_);
			return cb_shouldPropagate_Lcom_facebook_imagepipeline_producers_FetchState_;
		}

		// Java-to-managed path for shouldPropagate; the bool from the managed override is returned
		// to Java as is.
		static bool n_ShouldPropagate_Lcom_facebook_imagepipeline_producers_FetchState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fetchState)
		{
			global::Com.Facebook.Imagepipeline.Producers.BaseNetworkFetcher __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BaseNetworkFetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object fetchState = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_fetchState, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ShouldPropagate (fetchState);
			return __ret;
		}
#pragma warning restore 0169

		// Cached method ID for shouldPropagate, which takes a single FetchState and returns a
		// boolean.
		static IntPtr id_shouldPropagate_Lcom_facebook_imagepipeline_producers_FetchState_;
		[global::Android.Runtime.Register ("shouldPropagate", "(Lcom/facebook/imagepipeline/producers/FetchState;)Z", "GetShouldPropagate_Lcom_facebook_imagepipeline_producers_FetchState_Handler")]
		public virtual unsafe bool ShouldPropagate (global::Java.Lang.Object fetchState)
		{
			// Only one argument slot is needed here. The virtual/nonvirtual rule is the same as in
			// GetExtraMap, and the local reference is freed in finally.
			if (id_shouldPropagate_Lcom_facebook_imagepipeline_producers_FetchState_ == IntPtr.Zero)
				id_shouldPropagate_Lcom_facebook_imagepipeline_producers_FetchState_ = JNIEnv.GetMethodID (class_ref, "shouldPropagate", "(Lcom/facebook/imagepipeline/producers/FetchState;)Z");
			IntPtr native_fetchState = JNIEnv.ToLocalJniHandle (fetchState);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_fetchState);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_shouldPropagate_Lcom_facebook_imagepipeline_producers_FetchState_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldPropagate", "(Lcom/facebook/imagepipeline/producers/FetchState;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_fetchState);
			}
		}

		// Holds the delegate bound to createFetchState; it is built on the first request only.
		static Delegate cb_createFetchState_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
#pragma warning disable 0169
		// Connector for CreateFetchState's Register attribute; it caches the n_CreateFetchState
		// delegate.
		static Delegate GetCreateFetchState_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler ()
		{
			if (cb_createFetchState_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == null)
				cb_createFetchState_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateFetchState_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_);
			return cb_createFetchState_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		}

		// Java-to-managed path for createFetchState. The consumer and context handles become
		// interface wrappers, the abstract CreateFetchState of the peer runs, and its result goes
		// back as a new local reference.
		static IntPtr n_CreateFetchState_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Facebook.Imagepipeline.Producers.BaseNetworkFetcher __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BaseNetworkFetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Producers.IConsumer p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Producers.IProducerContext p1 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContext> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateFetchState (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Abstract on the managed side. A managed subclass must supply the fetch state, while
		// BaseNetworkFetcherInvoker forwards the call to the Java object.
		[global::Android.Runtime.Register ("createFetchState", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)Lcom/facebook/imagepipeline/producers/FetchState;", "GetCreateFetchState_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler")]
		public abstract global::Java.Lang.Object CreateFetchState (global::Com.Facebook.Imagepipeline.Producers.IConsumer p0, global::Com.Facebook.Imagepipeline.Producers.IProducerContext p1);

		// Holds the delegate bound to fetch; it is built on the first request only.
		static Delegate cb_fetch_Lcom_facebook_imagepipeline_producers_FetchState_Lcom_facebook_imagepipeline_producers_NetworkFetcher_Callback_;
#pragma warning disable 0169
		// Connector for Fetch's Register attribute; it caches the n_Fetch delegate.
		static Delegate GetFetch_Lcom_facebook_imagepipeline_producers_FetchState_Lcom_facebook_imagepipeline_producers_NetworkFetcher_Callback_Handler ()
		{
			if (cb_fetch_Lcom_facebook_imagepipeline_producers_FetchState_Lcom_facebook_imagepipeline_producers_NetworkFetcher_Callback_ == null)
				cb_fetch_Lcom_facebook_imagepipeline_producers_FetchState_Lcom_facebook_imagepipeline_producers_NetworkFetcher_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Fetch_Lcom_facebook_imagepipeline_producers_FetchState_Lcom_facebook_imagepipeline_producers_NetworkFetcher_Callback_);
			return cb_fetch_Lcom_facebook_imagepipeline_producers_FetchState_Lcom_facebook_imagepipeline_producers_NetworkFetcher_Callback_;
		}

		// Java-to-managed path for fetch. The state arrives as plain Java.Lang.Object and the
		// callback as INetworkFetcherCallback, then both are passed to the peer's Fetch.
		static void n_Fetch_Lcom_facebook_imagepipeline_producers_FetchState_Lcom_facebook_imagepipeline_producers_NetworkFetcher_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Facebook.Imagepipeline.Producers.BaseNetworkFetcher __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BaseNetworkFetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Producers.INetworkFetcherCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.INetworkFetcherCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Fetch (p0, p1);
		}
#pragma warning restore 0169

		// Abstract here: a managed subclass does the fetch and reports through the callback, and
		// the invoker sends the call to Java.
		[global::Android.Runtime.Register ("fetch", "(Lcom/facebook/imagepipeline/producers/FetchState;Lcom/facebook/imagepipeline/producers/NetworkFetcher$Callback;)V", "GetFetch_Lcom_facebook_imagepipeline_producers_FetchState_Lcom_facebook_imagepipeline_producers_NetworkFetcher_Callback_Handler")]
		public abstract void Fetch (global::Java.Lang.Object p0, global::Com.Facebook.Imagepipeline.Producers.INetworkFetcherCallback p1);

	}

	/// <summary>
	/// An abstract class cannot be instantiated, so this concrete type is what a Java instance gets
	/// wrapped in when it has no managed subclass.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/BaseNetworkFetcher", DoNotGenerateAcw=true)]
	internal class BaseNetworkFetcherInvoker : BaseNetworkFetcher {
		/// <summary>
		/// Only wraps an existing handle; it never creates a Java object itself.
		/// </summary>
		public BaseNetworkFetcherInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Setting ThresholdType to this type makes the inherited wrapper methods take their
		/// virtual-call path for invoker instances.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BaseNetworkFetcherInvoker); }
		}

		/// <summary>
		/// Separate cache for createFetchState's method ID, looked up on the base class reference.
		/// </summary>
		static IntPtr id_createFetchState_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		[global::Android.Runtime.Register ("createFetchState", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)Lcom/facebook/imagepipeline/producers/FetchState;", "GetCreateFetchState_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler")]
		public override unsafe global::Java.Lang.Object CreateFetchState (global::Com.Facebook.Imagepipeline.Producers.IConsumer p0, global::Com.Facebook.Imagepipeline.Producers.IProducerContext p1)
		{
			// Always a virtual call, since an invoker stands for a Java object whose own class
			// should pick the implementation.
			if (id_createFetchState_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == IntPtr.Zero)
				id_createFetchState_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNIEnv.GetMethodID (Com.Facebook.Imagepipeline.Producers.BaseNetworkFetcher.class_ref, "createFetchState", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)Lcom/facebook/imagepipeline/producers/FetchState;");
			JValue* __args = stackalloc JValue [2];
			// The interface arguments go straight into JValue without a separately made local
			// reference, so there is nothing to delete afterwards.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The returned FetchState reference is taken over with TransferLocalRef and wrapped as
			// a general Java.Lang.Object.
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_createFetchState_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached method ID for fetch on the base class, used by the invoker's virtual call.
		/// </summary>
		static IntPtr id_fetch_Lcom_facebook_imagepipeline_producers_FetchState_Lcom_facebook_imagepipeline_producers_NetworkFetcher_Callback_;
		[global::Android.Runtime.Register ("fetch", "(Lcom/facebook/imagepipeline/producers/FetchState;Lcom/facebook/imagepipeline/producers/NetworkFetcher$Callback;)V", "GetFetch_Lcom_facebook_imagepipeline_producers_FetchState_Lcom_facebook_imagepipeline_producers_NetworkFetcher_Callback_Handler")]
		public override unsafe void Fetch (global::Java.Lang.Object p0, global::Com.Facebook.Imagepipeline.Producers.INetworkFetcherCallback p1)
		{
			if (id_fetch_Lcom_facebook_imagepipeline_producers_FetchState_Lcom_facebook_imagepipeline_producers_NetworkFetcher_Callback_ == IntPtr.Zero)
				id_fetch_Lcom_facebook_imagepipeline_producers_FetchState_Lcom_facebook_imagepipeline_producers_NetworkFetcher_Callback_ = JNIEnv.GetMethodID (Com.Facebook.Imagepipeline.Producers.BaseNetworkFetcher.class_ref, "fetch", "(Lcom/facebook/imagepipeline/producers/FetchState;Lcom/facebook/imagepipeline/producers/NetworkFetcher$Callback;)V");
			// The plain-object state gets its own local reference, which the finally block deletes
			// whether or not the call throws; the callback goes in directly, as in
			// CreateFetchState.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The call returns once the Java fetch method returns; any results come back later
				// through the callback object.
				JNIEnv.CallVoidMethod  (Handle, id_fetch_Lcom_facebook_imagepipeline_producers_FetchState_Lcom_facebook_imagepipeline_producers_NetworkFetcher_Callback_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
