/*
 * Binds an abstract Java consumer that is built around another consumer, which is passed to the
 * constructor and read back through the Consumer property. OnCancellationImpl and OnFailureImpl
 * override base-class members by calling the Java methods of the same name. Consumer,
 * OnCancellationImpl and OnFailureImpl each also have a cached delegate, a handler factory and a
 * static n_ entry point, so Java can reach a C# override. DelegatingConsumerInvoker is a concrete
 * subclass the runtime can use to wrap a Java instance of this abstract class, and it supplies
 * OnNewResultImpl by calling straight into Java.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Producers
{
    [global::Android.Runtime.Register("com/facebook/imagepipeline/producers/DelegatingConsumer", DoNotGenerateAcw=true)]
    [global::Java.Interop.JavaTypeParameters (new string [] {"I", "O"})]
    public abstract class DelegatingConsumer : global::Com.Facebook.Imagepipeline.Producers.BaseConsumer
    {
        // Each binding type keeps its own cached class reference, filled by FindClass on first
        // use.
        internal static new IntPtr java_class_handle;
        internal new static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/DelegatingConsumer", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (DelegatingConsumer); }
        }

        // Used when wrapping an existing Java object; subclasses such as the invoker below chain
        // to it.
        protected DelegatingConsumer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static IntPtr id_ctor_Lcom_facebook_imagepipeline_producers_Consumer_;
		[Register (".ctor", "(Lcom/facebook/imagepipeline/producers/Consumer;)V", "")]
		public unsafe DelegatingConsumer (global::Com.Facebook.Imagepipeline.Producers.IConsumer consumer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (consumer);
			// A C# subclass gets a Java instance created from its own type and the signature
			// string; only an exact DelegatingConsumer uses the cached constructor ID below.
			if (GetType () != typeof (DelegatingConsumer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/imagepipeline/producers/Consumer;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/imagepipeline/producers/Consumer;)V", __args);
				return;
			}

			if (id_ctor_Lcom_facebook_imagepipeline_producers_Consumer_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_imagepipeline_producers_Consumer_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/producers/Consumer;)V");
			// Handle is bound before FinishCreateInstance runs the Java constructor with the
			// wrapped consumer.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_producers_Consumer_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_producers_Consumer_, __args);
		}

		static Delegate cb_getConsumer;
#pragma warning disable 0169
		static Delegate GetGetConsumerHandler ()
		{
			if (cb_getConsumer == null)
				cb_getConsumer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConsumer);
			return cb_getConsumer;
		}

		// Returns a new local reference to the managed Consumer value, since Java receives the
		// result as a raw handle.
		static IntPtr n_GetConsumer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.DelegatingConsumer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.DelegatingConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Consumer);
		}
#pragma warning restore 0169

		static IntPtr id_getConsumer;
		// Reads the wrapped consumer from Java, and TransferLocalRef hands ownership of the
		// returned local reference to GetObject. An exact DelegatingConsumer uses the cached ID. A
		// subclass calls ThresholdClass's getter nonvirtually, so an override that calls
		// base.Consumer does not recurse.
		public virtual global::Com.Facebook.Imagepipeline.Producers.IConsumer Consumer {
			[Register ("getConsumer", "()Lcom/facebook/imagepipeline/producers/Consumer;", "GetGetConsumerHandler")]
			get {
				if (id_getConsumer == IntPtr.Zero)
					id_getConsumer = JNIEnv.GetMethodID (class_ref, "getConsumer", "()Lcom/facebook/imagepipeline/producers/Consumer;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (JNIEnv.CallObjectMethod (Handle, id_getConsumer), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.IConsumer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConsumer", "()Lcom/facebook/imagepipeline/producers/Consumer;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_onCancellationImpl;
#pragma warning disable 0169
		static Delegate GetOnCancellationImplHandler ()
		{
			if (cb_onCancellationImpl == null)
				cb_onCancellationImpl = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCancellationImpl);
			return cb_onCancellationImpl;
		}

		// Java's onCancellationImpl lands here and is routed through the virtual C# method, so a
		// subclass override is the one that runs.
		static void n_OnCancellationImpl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.DelegatingConsumer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.DelegatingConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCancellationImpl ();
		}
#pragma warning restore 0169

		static IntPtr id_onCancellationImpl;
		// Overrides the base-class member by calling the Java onCancellationImpl. The choice
		// between a virtual and a nonvirtual call follows the same ThresholdType check as the
		// Consumer getter.
		[Register ("onCancellationImpl", "()V", "GetOnCancellationImplHandler")]
		protected override void OnCancellationImpl ()
		{
			if (id_onCancellationImpl == IntPtr.Zero)
				id_onCancellationImpl = JNIEnv.GetMethodID (class_ref, "onCancellationImpl", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onCancellationImpl);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCancellationImpl", "()V"));
		}

		static Delegate cb_onFailureImpl_Ljava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetOnFailureImpl_Ljava_lang_Throwable_Handler ()
		{
			if (cb_onFailureImpl_Ljava_lang_Throwable_ == null)
				cb_onFailureImpl_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailureImpl_Ljava_lang_Throwable_);
			return cb_onFailureImpl_Ljava_lang_Throwable_;
		}

		// The throwable handle is wrapped with DoNotTransfer because Java still owns the
		// reference.
		static void n_OnFailureImpl_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_t)
		{
			global::Com.Facebook.Imagepipeline.Producers.DelegatingConsumer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.DelegatingConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable t = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_t, JniHandleOwnership.DoNotTransfer);
			__this.OnFailureImpl (t);
		}
#pragma warning restore 0169

		static IntPtr id_onFailureImpl_Ljava_lang_Throwable_;
		// Forwards t to the Java onFailureImpl, packed as the single JValue the signature expects.
		[Register ("onFailureImpl", "(Ljava/lang/Throwable;)V", "GetOnFailureImpl_Ljava_lang_Throwable_Handler")]
		protected override unsafe void OnFailureImpl (global::Java.Lang.Throwable t)
		{
			if (id_onFailureImpl_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_onFailureImpl_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onFailureImpl", "(Ljava/lang/Throwable;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (t);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onFailureImpl_Ljava_lang_Throwable_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFailureImpl", "(Ljava/lang/Throwable;)V"), __args);
		}

	}

    /// <summary>
    /// Registered under the same Java class name as DelegatingConsumer, so a Java instance of that
    /// class can be given this concrete wrapper.
    /// </summary>
    [global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/DelegatingConsumer", DoNotGenerateAcw=true)]
    internal class DelegatingConsumerInvoker : DelegatingConsumer {

		public DelegatingConsumerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Always makes a virtual Java call, since an invoker only stands in for an existing Java
		/// object. p0 is turned into a local reference for the call. The finally block deletes that
		/// reference even when the call throws, so repeated calls do not pile up local references.
		/// </summary>
		static IntPtr id_onNewResultImpl_Ljava_lang_Object_I;
		[Register ("onNewResultImpl", "(Ljava/lang/Object;I)V", "GetOnNewResultImpl_Ljava_lang_Object_IHandler")]
		protected override unsafe void OnNewResultImpl (global::Java.Lang.Object p0, int p1)
		{
			if (id_onNewResultImpl_Ljava_lang_Object_I == IntPtr.Zero)
				id_onNewResultImpl_Ljava_lang_Object_I = JNIEnv.GetMethodID (class_ref, "onNewResultImpl", "(Ljava/lang/Object;I)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onNewResultImpl_Ljava_lang_Object_I, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Returning the invoker type makes GetType() equal ThresholdType for invoker instances, so
		/// inherited members such as OnFailureImpl take their virtual-call branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DelegatingConsumerInvoker); }
		}

	}

}
