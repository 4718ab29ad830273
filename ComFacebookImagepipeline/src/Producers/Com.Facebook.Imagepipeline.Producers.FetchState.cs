/*
 * Lets C# code use a Java object that holds the state of one fetch: its consumer, producer
 * context, listener, id, URI, last intermediate result time, status flags and response byte range.
 * Calls go both ways through JNI. Each C# property looks up a Java method ID once, caches it in a
 * static field, and then calls the Java getter or setter on this object's handle. Each static `n_`
 * method is the opposite path: Java calls it through a delegate made by the matching
 * `Get...Handler` method, and it forwards to the virtual C# property so that C# overrides answer
 * Java callers. The class handle, method IDs and delegates are static and shared by all instances;
 * they are filled lazily on first use with no locking.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Producers {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='FetchState']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/FetchState", DoNotGenerateAcw=true)]
	public class FetchState : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class handle; it stays IntPtr.Zero until `class_ref` is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Passes the field by ref so `JNIEnv.FindClass` can store the looked-up class there, and
		/// later reads reuse it instead of searching again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/FetchState", ref java_class_handle);
			}
		}

		/// <summary>
		/// The accessors below compare `GetType()` with `ThresholdType`. If they differ, they use
		/// `ThresholdClass` to call this exact Java class without virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FetchState); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. `transfer` says whether this wrapper takes over
		/// the given JNI reference or only borrows it.
		/// </summary>
		protected FetchState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the two-argument Java constructor. It is set only on the exact-type path
		/// below.
		/// </summary>
		static IntPtr id_ctor_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_;
		[Register (".ctor", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V", "")]
		public unsafe FetchState (global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer, global::Com.Facebook.Imagepipeline.Producers.IProducerContext context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached to this wrapper, so creating
			// a second Java object here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			// JNI arguments in the order of the Java signature, consumer first and context second.
			// The stack buffer is enough because both JNI calls finish before the constructor
			// returns.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (consumer);
			__args [1] = new JValue (context);
			// For a C# subclass, the object is created from the Java class that matches the
			// runtime type, found through `GetType()`. The cached method ID belongs to the base
			// class, so the constructor is looked up by signature instead.
			if (GetType () != typeof (FetchState)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split in two steps so the new handle is attached to this wrapper
				// before the Java constructor runs. Any callback the Java constructor makes into
				// C# can then find its managed peer.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V", __args);
				return;
			}

			// Exact-type path: the constructor ID is resolved on the first creation and reused by
			// every later one.
			if (id_ctor_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_, __args),
					JniHandleOwnership.TransferLocalRef);

			// Runs the Java constructor on the handle attached just above, with the same two
			// arguments.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_, __args);
		}

		/// <summary>
		/// Holds one delegate for the Java-to-C# `getConsumer` callback, so repeated registrations
		/// reuse it rather than wrapping `n_GetConsumer` again.
		/// </summary>
		static Delegate cb_getConsumer;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute and reached only by that name, which is why
		/// warning 0169 is silenced. It returns the wrapped `n_GetConsumer`, which Java calls as
		/// its native `getConsumer`.
		/// </summary>
		static Delegate GetGetConsumerHandler ()
		{
			if (cb_getConsumer == null)
				cb_getConsumer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConsumer);
			return cb_getConsumer;
		}

		/// <summary>
		/// Java-to-C# entry point. It resolves the managed peer without taking over the borrowed
		/// `this` reference, then reads the virtual property so a C# override decides the result.
		/// The result goes back to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_GetConsumer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.FetchState __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.FetchState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Consumer);
		}
#pragma warning restore 0169

		static IntPtr id_getConsumer;
		public virtual unsafe global::Com.Facebook.Imagepipeline.Producers.IConsumer Consumer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='FetchState']/method[@name='getConsumer' and count(parameter)=0]"
			[Register ("getConsumer", "()Lcom/facebook/imagepipeline/producers/Consumer;", "GetGetConsumerHandler")]
			get {
				// The method ID is fetched once, on first use, and reused by the virtual-call
				// branch.
				if (id_getConsumer == IntPtr.Zero)
					id_getConsumer = JNIEnv.GetMethodID (class_ref, "getConsumer", "()Lcom/facebook/imagepipeline/producers/Consumer;");
				// Exact `FetchState` uses a normal virtual call. A subclass instead calls the Java
				// `FetchState.getConsumer` without virtual dispatch. A virtual call there would
				// reach the subclass's Java method, and that leads back to the C# override. For
				// example, an override that calls `base.Consumer` would loop back into itself. The
				// subclass branch looks up its method ID on every call. `TransferLocalRef` hands
				// the returned local reference to the wrapper that `GetObject` produces.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (JNIEnv.CallObjectMethod  (Handle, id_getConsumer), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConsumer", "()Lcom/facebook/imagepipeline/producers/Consumer;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# `getContext` callback.
		/// </summary>
		static Delegate cb_getContext;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of `Context`; it builds the `n_GetContext` wrapper once.
		/// </summary>
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContext);
			return cb_getContext;
		}

		/// <summary>
		/// Resolves the borrowed peer, reads the possibly overridden `Context`, and returns it to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.FetchState __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.FetchState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}
#pragma warning restore 0169

		static IntPtr id_getContext;
		public virtual unsafe global::Com.Facebook.Imagepipeline.Producers.IProducerContext Context {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='FetchState']/method[@name='getContext' and count(parameter)=0]"
			[Register ("getContext", "()Lcom/facebook/imagepipeline/producers/ProducerContext;", "GetGetContextHandler")]
			get {
				// The method ID is looked up on first read and cached for the exact-type branch.
				if (id_getContext == IntPtr.Zero)
					id_getContext = JNIEnv.GetMethodID (class_ref, "getContext", "()Lcom/facebook/imagepipeline/producers/ProducerContext;");
				// Same choice as in `Consumer`: a virtual call for exact `FetchState`, a
				// non-virtual call on `ThresholdClass` for subclasses.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContext> (JNIEnv.CallObjectMethod  (Handle, id_getContext), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerContext> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContext", "()Lcom/facebook/imagepipeline/producers/ProducerContext;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# `getId` callback.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Unlike the object-valued callbacks, this one makes a new Java string from the managed
		/// `Id` rather than passing back an existing handle.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.FetchState __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.FetchState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		static IntPtr id_getId;
		public virtual unsafe string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='FetchState']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				// Cached the first time `Id` is read.
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				// `GetString` turns the returned Java string into a managed string and takes over
				// the local reference that the call returned.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# `getLastIntermediateResultTimeMs` callback.
		/// </summary>
		static Delegate cb_getLastIntermediateResultTimeMs;
#pragma warning disable 0169
		static Delegate GetGetLastIntermediateResultTimeMsHandler ()
		{
			if (cb_getLastIntermediateResultTimeMs == null)
				cb_getLastIntermediateResultTimeMs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLastIntermediateResultTimeMs);
			return cb_getLastIntermediateResultTimeMs;
		}

		/// <summary>
		/// A C# `long` and a Java `long` (`J`) are both 64-bit, so the value crosses JNI unchanged,
		/// with no handle conversion.
		/// </summary>
		static long n_GetLastIntermediateResultTimeMs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.FetchState __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.FetchState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastIntermediateResultTimeMs;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setter callback, separate from the getter's because Java
		/// registers each method on its own.
		/// </summary>
		static Delegate cb_setLastIntermediateResultTimeMs_J;
#pragma warning disable 0169
		static Delegate GetSetLastIntermediateResultTimeMs_JHandler ()
		{
			if (cb_setLastIntermediateResultTimeMs_J == null)
				cb_setLastIntermediateResultTimeMs_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetLastIntermediateResultTimeMs_J);
			return cb_setLastIntermediateResultTimeMs_J;
		}

		/// <summary>
		/// Java-to-C# setter entry. It stores the Java value through the virtual C# setter, so an
		/// override sees every write that Java makes.
		/// </summary>
		static void n_SetLastIntermediateResultTimeMs_J (IntPtr jnienv, IntPtr native__this, long lastIntermediateResultTimeMs)
		{
			global::Com.Facebook.Imagepipeline.Producers.FetchState __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.FetchState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LastIntermediateResultTimeMs = lastIntermediateResultTimeMs;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and the setter each keep their own method ID, because they are different Java
		/// methods.
		/// </summary>
		static IntPtr id_getLastIntermediateResultTimeMs;
		static IntPtr id_setLastIntermediateResultTimeMs_J;
		public virtual unsafe long LastIntermediateResultTimeMs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='FetchState']/method[@name='getLastIntermediateResultTimeMs' and count(parameter)=0]"
			[Register ("getLastIntermediateResultTimeMs", "()J", "GetGetLastIntermediateResultTimeMsHandler")]
			get {
				if (id_getLastIntermediateResultTimeMs == IntPtr.Zero)
					id_getLastIntermediateResultTimeMs = JNIEnv.GetMethodID (class_ref, "getLastIntermediateResultTimeMs", "()J");
				// A primitive return, so there is no wrapper and no reference to manage. The
				// branch choice is the same as in `Consumer`.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getLastIntermediateResultTimeMs);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastIntermediateResultTimeMs", "()J"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='FetchState']/method[@name='setLastIntermediateResultTimeMs' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setLastIntermediateResultTimeMs", "(J)V", "GetSetLastIntermediateResultTimeMs_JHandler")]
			set {
				// Looked up on the first write and reused afterwards.
				if (id_setLastIntermediateResultTimeMs_J == IntPtr.Zero)
					id_setLastIntermediateResultTimeMs_J = JNIEnv.GetMethodID (class_ref, "setLastIntermediateResultTimeMs", "(J)V");
				// A one-element argument buffer holding the new time as a Java `long`.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Subclasses call the Java setter without virtual dispatch, so a C# override that
				// calls the base setter does not loop back into itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setLastIntermediateResultTimeMs_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLastIntermediateResultTimeMs", "(J)V"), __args);
			}
		}

		static Delegate cb_getListener;
#pragma warning disable 0169
		static Delegate GetGetListenerHandler ()
		{
			if (cb_getListener == null)
				cb_getListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListener);
			return cb_getListener;
		}

		static IntPtr n_GetListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.FetchState __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.FetchState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Listener);
		}
#pragma warning restore 0169

		static IntPtr id_getListener;
		public virtual unsafe global::Com.Facebook.Imagepipeline.Producers.IProducerListener Listener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='FetchState']/method[@name='getListener' and count(parameter)=0]"
			[Register ("getListener", "()Lcom/facebook/imagepipeline/producers/ProducerListener;", "GetGetListenerHandler")]
			get {
				if (id_getListener == IntPtr.Zero)
					id_getListener = JNIEnv.GetMethodID (class_ref, "getListener", "()Lcom/facebook/imagepipeline/producers/ProducerListener;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerListener> (JNIEnv.CallObjectMethod  (Handle, id_getListener), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IProducerListener> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getListener", "()Lcom/facebook/imagepipeline/producers/ProducerListener;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# `getOnNewResultStatusFlags` callback.
		/// </summary>
		static Delegate cb_getOnNewResultStatusFlags;
#pragma warning disable 0169
		static Delegate GetGetOnNewResultStatusFlagsHandler ()
		{
			if (cb_getOnNewResultStatusFlags == null)
				cb_getOnNewResultStatusFlags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOnNewResultStatusFlags);
			return cb_getOnNewResultStatusFlags;
		}

		/// <summary>
		/// The flags are a 32-bit Java `int` (`I`) and are returned as is.
		/// </summary>
		static int n_GetOnNewResultStatusFlags (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.FetchState __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.FetchState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnNewResultStatusFlags;
		}
#pragma warning restore 0169

		static Delegate cb_setOnNewResultStatusFlags_I;
#pragma warning disable 0169
		static Delegate GetSetOnNewResultStatusFlags_IHandler ()
		{
			if (cb_setOnNewResultStatusFlags_I == null)
				cb_setOnNewResultStatusFlags_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetOnNewResultStatusFlags_I);
			return cb_setOnNewResultStatusFlags_I;
		}

		/// <summary>
		/// Forwards a write made in Java to the virtual C# setter.
		/// </summary>
		static void n_SetOnNewResultStatusFlags_I (IntPtr jnienv, IntPtr native__this, int onNewResultStatusFlags)
		{
			global::Com.Facebook.Imagepipeline.Producers.FetchState __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.FetchState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnNewResultStatusFlags = onNewResultStatusFlags;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cached method IDs for the Java getter and the Java setter.
		/// </summary>
		static IntPtr id_getOnNewResultStatusFlags;
		static IntPtr id_setOnNewResultStatusFlags_I;
		public virtual unsafe int OnNewResultStatusFlags {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='FetchState']/method[@name='getOnNewResultStatusFlags' and count(parameter)=0]"
			[Register ("getOnNewResultStatusFlags", "()I", "GetGetOnNewResultStatusFlagsHandler")]
			get {
				if (id_getOnNewResultStatusFlags == IntPtr.Zero)
					id_getOnNewResultStatusFlags = JNIEnv.GetMethodID (class_ref, "getOnNewResultStatusFlags", "()I");
				// A virtual call for exact `FetchState`; a non-virtual call on the Java base class
				// for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getOnNewResultStatusFlags);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOnNewResultStatusFlags", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='FetchState']/method[@name='setOnNewResultStatusFlags' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setOnNewResultStatusFlags", "(I)V", "GetSetOnNewResultStatusFlags_IHandler")]
			set {
				// Looked up on the first write of the flags.
				if (id_setOnNewResultStatusFlags_I == IntPtr.Zero)
					id_setOnNewResultStatusFlags_I = JNIEnv.GetMethodID (class_ref, "setOnNewResultStatusFlags", "(I)V");
				// Packs the `int` value as the single JNI argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setOnNewResultStatusFlags_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnNewResultStatusFlags", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# `getResponseBytesRange` callback.
		/// </summary>
		static Delegate cb_getResponseBytesRange;
#pragma warning disable 0169
		static Delegate GetGetResponseBytesRangeHandler ()
		{
			if (cb_getResponseBytesRange == null)
				cb_getResponseBytesRange = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResponseBytesRange);
			return cb_getResponseBytesRange;
		}

		/// <summary>
		/// Returns the managed `BytesRange` to Java as a new local reference to its underlying Java
		/// object.
		/// </summary>
		static IntPtr n_GetResponseBytesRange (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.FetchState __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.FetchState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ResponseBytesRange);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setter callback that takes a `BytesRange`.
		/// </summary>
		static Delegate cb_setResponseBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_;
#pragma warning disable 0169
		static Delegate GetSetResponseBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_Handler ()
		{
			if (cb_setResponseBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_ == null)
				cb_setResponseBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResponseBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_);
			return cb_setResponseBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_;
		}

		/// <summary>
		/// Java passes the range as a raw JNI reference.
		/// </summary>
		static void n_SetResponseBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bytesRange)
		{
			global::Com.Facebook.Imagepipeline.Producers.FetchState __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.FetchState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming reference without taking it over, because it belongs to the Java
			// caller for the duration of the call.
			global::Com.Facebook.Imagepipeline.Common.BytesRange bytesRange = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.BytesRange> (native_bytesRange, JniHandleOwnership.DoNotTransfer);
			__this.ResponseBytesRange = bytesRange;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs are cached apart and filled the first time each is used.
		/// </summary>
		static IntPtr id_getResponseBytesRange;
		static IntPtr id_setResponseBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_;
		public virtual unsafe global::Com.Facebook.Imagepipeline.Common.BytesRange ResponseBytesRange {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='FetchState']/method[@name='getResponseBytesRange' and count(parameter)=0]"
			[Register ("getResponseBytesRange", "()Lcom/facebook/imagepipeline/common/BytesRange;", "GetGetResponseBytesRangeHandler")]
			get {
				if (id_getResponseBytesRange == IntPtr.Zero)
					id_getResponseBytesRange = JNIEnv.GetMethodID (class_ref, "getResponseBytesRange", "()Lcom/facebook/imagepipeline/common/BytesRange;");
				// `GetObject` wraps the returned reference as a `BytesRange`, taking over the
				// local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.BytesRange> (JNIEnv.CallObjectMethod  (Handle, id_getResponseBytesRange), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.BytesRange> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResponseBytesRange", "()Lcom/facebook/imagepipeline/common/BytesRange;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='FetchState']/method[@name='setResponseBytesRange' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.common.BytesRange']]"
			[Register ("setResponseBytesRange", "(Lcom/facebook/imagepipeline/common/BytesRange;)V", "GetSetResponseBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_Handler")]
			set {
				// Looked up on the first write.
				if (id_setResponseBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_ == IntPtr.Zero)
					id_setResponseBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_ = JNIEnv.GetMethodID (class_ref, "setResponseBytesRange", "(Lcom/facebook/imagepipeline/common/BytesRange;)V");
				JValue* __args = stackalloc JValue [1];
				// `JValue` carries the JNI handle of the `BytesRange` wrapper, so Java receives
				// the Java object behind it.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setResponseBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResponseBytesRange", "(Lcom/facebook/imagepipeline/common/BytesRange;)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# `getUri` callback.
		/// </summary>
		static Delegate cb_getUri;
#pragma warning disable 0169
		static Delegate GetGetUriHandler ()
		{
			if (cb_getUri == null)
				cb_getUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUri);
			return cb_getUri;
		}

		/// <summary>
		/// Returns the possibly overridden `Uri` to Java as a new local reference to the underlying
		/// Android `Uri`.
		/// </summary>
		static IntPtr n_GetUri (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.FetchState __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.FetchState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Uri);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached the first time `Uri` is read.
		/// </summary>
		static IntPtr id_getUri;
		public virtual unsafe global::Android.Net.Uri Uri {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='FetchState']/method[@name='getUri' and count(parameter)=0]"
			[Register ("getUri", "()Landroid/net/Uri;", "GetGetUriHandler")]
			get {
				if (id_getUri == IntPtr.Zero)
					id_getUri = JNIEnv.GetMethodID (class_ref, "getUri", "()Landroid/net/Uri;");
				// Same dispatch choice as in `Consumer`. The result is wrapped as
				// `Android.Net.Uri`, and the wrapper takes over the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod  (Handle, id_getUri), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUri", "()Landroid/net/Uri;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
