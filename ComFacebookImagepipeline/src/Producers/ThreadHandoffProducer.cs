/*
 * Exposes three Java classes from an image pipeline to C#: a thread-handoff producer, the queue it
 * is built with, and a throttling producer. Each wrapper caches its Java class reference and its
 * JNI method IDs in static fields, creates its Java peer in the public constructor, and forwards
 * every member call over JNI to the Java object behind Handle. Calls that come from the Java side
 * arrive through the static n_ methods, which look up the managed peers and call the virtual
 * managed member, so C# overrides take part in Java dispatch. No image or scheduling logic runs
 * here; all behavior lives in the Java classes.
 */
using System;
using Com.Facebook.Imagepipeline.Image;
using System.Collections.Generic;
using Android.Runtime;
using Android.OS;
using Android.Graphics;
using Java.Util.Concurrent;

namespace Com.Facebook.Imagepipeline.Producers
{
    /// <summary>
    /// Wraps the Java thread-handoff producer built from an input producer and a
    /// ThreadHandoffProducerQueue. DoNotGenerateAcw tells the build not to generate a Java callable
    /// wrapper for this type, because the Java class already exists.
    /// </summary>
    [Register("com/facebook/imagepipeline/producers/ThreadHandoffProducer", DoNotGenerateAcw = true)]
    [Java.Interop.JavaTypeParameters(new string[] { "T" })]
    public class ThreadHandoffProducer : Java.Lang.Object, IProducer
    {
        // The Register attribute ties this constant to the Java PRODUCER_NAME field. Because it is
        // a const, its value is compiled into any assembly that reads it.
        [Register("PRODUCER_NAME")]
        public const string ProducerName = "BackgroundThreadHandoffProducer";

        const string JavaClassName = "com/facebook/imagepipeline/producers/ThreadHandoffProducer";
        // JNI signature of the two-argument constructor: a Producer, then a
        // ThreadHandoffProducerQueue, returning void (V). It must match the Java declaration
        // exactly, or GetMethodID and instance creation will fail.
        const string ConstructorSignature = "(Lcom/facebook/imagepipeline/producers/Producer;Lcom/facebook/imagepipeline/producers/ThreadHandoffProducerQueue;)V";
        const string ProduceResultsSignature = "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V";

        // Starts as zero. FindClass fills it through the ref argument on first use, and later
        // class_ref reads reuse the cached handle.
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor;
        // Holding the delegate in a static field keeps it alive and lets every registration reuse
        // one instance; the paired method ID is resolved lazily in ProduceResults.
        static Delegate cb_produceResults;
        static IntPtr id_produceResults;

        // Every JNI call in this class goes through this class reference, so the first access to
        // any member triggers the class lookup.
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass(JavaClassName, ref java_class_handle); }
        }

        // ThresholdClass and ThresholdType tell ProduceResults when the object is exactly this
        // wrapper type and when it is a managed subclass.
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(ThreadHandoffProducer); }
        }

        // Used by the runtime to wrap an existing Java object; the ownership argument decides
        // whether this wrapper takes over the passed reference.
        protected ThreadHandoffProducer(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", ConstructorSignature, "")]
        public unsafe ThreadHandoffProducer(IProducer inputProducer, ThreadHandoffProducerQueue inputThreadHandoffProducerQueue)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the Java peer already exists, for example when Java created
            // the object and the runtime activated this managed instance. Creating a second peer
            // here would orphan the first.
            if (Handle != IntPtr.Zero)
                return;

            // Argument slots live on the stack for this call only, and their order must follow
            // ConstructorSignature.
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(inputProducer);
            args[1] = new JValue(inputThreadHandoffProducerQueue);

            // For a managed subclass, creation goes by the runtime type so that the subclass's own
            // Java wrapper class is instantiated and its overrides can be reached from Java.
            if (GetType() != typeof(ThreadHandoffProducer))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), ConstructorSignature, args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, ConstructorSignature, args);
                return;
            }

            // Cached once; later constructions skip the method lookup.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", ConstructorSignature);

            // The local reference returned by StartCreateInstance is handed to SetHandle, and
            // FinishCreateInstance then runs the Java constructor on that handle.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, args);
        }

        // The runtime finds this method by the string in ProduceResults' Register attribute, so
        // renaming it without updating that string breaks registration of overrides.
        static Delegate GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler()
        {
            if (cb_produceResults == null)
                cb_produceResults = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_ProduceResults));
            return cb_produceResults;
        }

        // Java invokes this when produceResults is called on a Java object whose peer is a managed
        // subclass. DoNotTransfer is used because the incoming references belong to the JNI
        // caller. The call then goes to the virtual ProduceResults, so any override runs.
        static void n_ProduceResults(IntPtr jnienv, IntPtr native__this, IntPtr native_consumer, IntPtr native_context)
        {
            var producer = Java.Lang.Object.GetObject<ThreadHandoffProducer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var consumer = Java.Lang.Object.GetObject<IConsumer>(native_consumer, JniHandleOwnership.DoNotTransfer);
            var context = Java.Lang.Object.GetObject<IProducerContext>(native_context, JniHandleOwnership.DoNotTransfer);
            producer.ProduceResults(consumer, context);
        }

        [Register("produceResults", ProduceResultsSignature, "GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler")]
        public virtual unsafe void ProduceResults(IConsumer consumer, IProducerContext context)
        {
            if (id_produceResults == IntPtr.Zero)
                id_produceResults = JNIEnv.GetMethodID(class_ref, "produceResults", ProduceResultsSignature);

            // Slot order follows ProduceResultsSignature: consumer first, then context.
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(consumer);
            args[1] = new JValue(context);

            // For the exact wrapper type, a normal virtual call is made. For a subclass, the Java
            // base method is called nonvirtually. A managed override that calls
            // base.ProduceResults would otherwise re-enter Java virtual dispatch, land back in the
            // override, and recurse.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_produceResults, args);
                return;
            }
            // On this path the method ID is looked up on every call rather than cached.
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "produceResults", ProduceResultsSignature), args);
        }
    }

	/// <summary>
	/// Wraps the Java queue constructed with an Executor. It exposes queueing state, adding or
	/// running a Runnable, removing one, and starting and stopping queueing. Every member uses the
	/// same lazy-ID and dispatch pattern as the producer wrappers.
	/// </summary>
	[Register("com/facebook/imagepipeline/producers/ThreadHandoffProducerQueue", DoNotGenerateAcw = true)]
	public class ThreadHandoffProducerQueue : Java.Lang.Object
	{
        const string JavaClassName = "com/facebook/imagepipeline/producers/ThreadHandoffProducerQueue";
        /// <summary>
        /// One Executor argument, returning void.
        /// </summary>
        const string ConstructorSignature = "(Ljava/util/concurrent/Executor;)V";
        const string RunnableSignature = "(Ljava/lang/Runnable;)V";

        /// <summary>
        /// Each Java method has a cached callback delegate and a method ID. Each stays null or zero
        /// until the matching member or handler is first used.
        /// </summary>
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor;
        static Delegate cb_isQueueing;
        static IntPtr id_isQueueing;
        static Delegate cb_addToQueueOrExecute;
        static IntPtr id_addToQueueOrExecute;
        static Delegate cb_remove;
        static IntPtr id_remove;
        static Delegate cb_startQueueing;
        static IntPtr id_startQueueing;
        static Delegate cb_stopQueuing;
        static IntPtr id_stopQueuing;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass(JavaClassName, ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(ThreadHandoffProducerQueue); }
        }

        protected ThreadHandoffProducerQueue(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", ConstructorSignature, "")]
        public unsafe ThreadHandoffProducerQueue(IExecutor executor)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same guard as in the producer constructors: an existing peer must not be replaced.
            if (Handle != IntPtr.Zero)
                return;

            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(executor);

            // Managed subclasses are created by runtime type so their generated Java wrapper is
            // the instance that gets built.
            if (GetType() != typeof(ThreadHandoffProducerQueue))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), ConstructorSignature, args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, ConstructorSignature, args);
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", ConstructorSignature);

            // Uses the cached constructor ID; FinishCreateInstance must follow StartCreateInstance
            // on the same handle.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, args);
        }

        /// <summary>
        /// Named in the getter's Register attribute; the runtime resolves it by that string.
        /// </summary>
        static Delegate GetIsQueueingHandler()
        {
            if (cb_isQueueing == null)
                cb_isQueueing = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsQueueing));
            return cb_isQueueing;
        }

        /// <summary>
        /// Returns the managed property's value straight back to the Java caller as a JNI boolean.
        /// </summary>
        static bool n_IsQueueing(IntPtr jnienv, IntPtr native__this)
        {
            var queue = Java.Lang.Object.GetObject<ThreadHandoffProducerQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return queue.IsQueueing;
        }

        /// <summary>
        /// The Register attribute sits on the getter because the Java side is a method, isQueueing
        /// with signature ()Z, where Z means boolean.
        /// </summary>
        public virtual bool IsQueueing
        {
            [Register("isQueueing", "()Z", "GetIsQueueingHandler")]
            get
            {
                if (id_isQueueing == IntPtr.Zero)
                    id_isQueueing = JNIEnv.GetMethodID(class_ref, "isQueueing", "()Z");

                // Virtual call for the exact type; a subclass goes through the nonvirtual Java
                // base call so that a managed override calling base does not recurse.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_isQueueing);
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isQueueing", "()Z"));
            }
        }

        static Delegate GetAddToQueueOrExecute_Ljava_lang_Runnable_Handler()
        {
            if (cb_addToQueueOrExecute == null)
                cb_addToQueueOrExecute = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_AddToQueueOrExecute));
            return cb_addToQueueOrExecute;
        }

        /// <summary>
        /// Both references are borrowed from the JNI caller, so neither the queue nor the runnable
        /// takes ownership.
        /// </summary>
        static void n_AddToQueueOrExecute(IntPtr jnienv, IntPtr native__this, IntPtr native_runnable)
        {
            var queue = Java.Lang.Object.GetObject<ThreadHandoffProducerQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var runnable = Java.Lang.Object.GetObject<Java.Lang.IRunnable>(native_runnable, JniHandleOwnership.DoNotTransfer);
            queue.AddToQueueOrExecute(runnable);
        }

        /// <summary>
        /// Only marshals the runnable and calls Java. Whether it is queued or run right away is
        /// decided entirely by the Java implementation.
        /// </summary>
        [Register("addToQueueOrExecute", RunnableSignature, "GetAddToQueueOrExecute_Ljava_lang_Runnable_Handler")]
        public virtual unsafe void AddToQueueOrExecute(Java.Lang.IRunnable runnable)
        {
            if (id_addToQueueOrExecute == IntPtr.Zero)
                id_addToQueueOrExecute = JNIEnv.GetMethodID(class_ref, "addToQueueOrExecute", RunnableSignature);

            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(runnable);

            // Same dispatch rule as IsQueueing: subclasses reach the Java base implementation
            // nonvirtually.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_addToQueueOrExecute, args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "addToQueueOrExecute", RunnableSignature), args);
        }

        static Delegate GetRemove_Ljava_lang_Runnable_Handler()
        {
            if (cb_remove == null)
                cb_remove = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_Remove));
            return cb_remove;
        }

        static void n_Remove(IntPtr jnienv, IntPtr native__this, IntPtr native_runnable)
        {
            var queue = Java.Lang.Object.GetObject<ThreadHandoffProducerQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var runnable = Java.Lang.Object.GetObject<Java.Lang.IRunnable>(native_runnable, JniHandleOwnership.DoNotTransfer);
            queue.Remove(runnable);
        }

        /// <summary>
        /// Forwards the runnable to the Java remove method. Any matching and the result for a
        /// runnable that was never added are handled on the Java side.
        /// </summary>
        [Register("remove", RunnableSignature, "GetRemove_Ljava_lang_Runnable_Handler")]
        public virtual unsafe void Remove(Java.Lang.IRunnable runnable)
        {
            if (id_remove == IntPtr.Zero)
                id_remove = JNIEnv.GetMethodID(class_ref, "remove", RunnableSignature);

            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(runnable);

            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_remove, args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "remove", RunnableSignature), args);
        }

        static Delegate GetStartQueueingHandler()
        {
            if (cb_startQueueing == null)
                cb_startQueueing = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_StartQueueing));
            return cb_startQueueing;
        }

        static void n_StartQueueing(IntPtr jnienv, IntPtr native__this)
        {
            var queue = Java.Lang.Object.GetObject<ThreadHandoffProducerQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            queue.StartQueueing();
        }

        /// <summary>
        /// Takes no arguments and returns void, hence the ()V signature.
        /// </summary>
        [Register("startQueueing", "()V", "GetStartQueueingHandler")]
        public virtual void StartQueueing()
        {
            if (id_startQueueing == IntPtr.Zero)
                id_startQueueing = JNIEnv.GetMethodID(class_ref, "startQueueing", "()V");

            // No argument array is needed, so the parameterless CallVoidMethod overload is used.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_startQueueing);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "startQueueing", "()V"));
        }

        static Delegate GetStopQueuingHandler()
        {
            if (cb_stopQueuing == null)
                cb_stopQueuing = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_StopQueuing));
            return cb_stopQueuing;
        }

        static void n_StopQueuing(IntPtr jnienv, IntPtr native__this)
        {
            var queue = Java.Lang.Object.GetObject<ThreadHandoffProducerQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            queue.StopQueuing();
        }

        /// <summary>
        /// The lookup strings here spell the Java method as stopQueuing. They must match that
        /// spelling exactly, or GetMethodID fails.
        /// </summary>
        [Register("stopQueuing", "()V", "GetStopQueuingHandler")]
        public virtual void StopQueuing()
        {
            if (id_stopQueuing == IntPtr.Zero)
                id_stopQueuing = JNIEnv.GetMethodID(class_ref, "stopQueuing", "()V");

            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_stopQueuing);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "stopQueuing", "()V"));
        }
	}

    /// <summary>
    /// Wraps the Java throttling producer, built from a simultaneous-request limit, an Executor and
    /// an input producer. Its ProduceResults follows the same forwarding rules as the handoff
    /// producer.
    /// </summary>
    [Java.Interop.JavaTypeParameters(new string[] { "T" })]
    [Register("com/facebook/imagepipeline/producers/ThrottlingProducer", DoNotGenerateAcw = true)]
	public class ThrottlingProducer : Java.Lang.Object, IProducer
    {
        [Register("PRODUCER_NAME")]
        public const string ProducerName = "ThrottlingProducer";

        const string JavaClassName = "com/facebook/imagepipeline/producers/ThrottlingProducer";
        const string ConstructorSignature = "(ILjava/util/concurrent/Executor;Lcom/facebook/imagepipeline/producers/Producer;)V";
        const string ProduceResultsSignature = "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)V";

        internal static IntPtr java_class_handle;
        static IntPtr id_ctor;
        static Delegate cb_produceResults;
        static IntPtr id_produceResults;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass(JavaClassName, ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(ThrottlingProducer); }
        }

        protected ThrottlingProducer(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", ConstructorSignature, "")]
        public unsafe ThrottlingProducer(int maxSimultaneousRequests, IExecutor executor, IProducer inputProducer)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An existing peer means construction already happened on the Java side, so nothing
            // more is created.
            if (Handle != IntPtr.Zero)
                return;

            // Three slots, in the order the signature lists them: int, Executor, Producer.
            JValue* args = stackalloc JValue[3];
            // The int is passed to Java unchanged. No range check is made here, so limits such as
            // zero or negative counts are handled only by the Java constructor.
            args[0] = new JValue(maxSimultaneousRequests);
            args[1] = new JValue(executor);
            args[2] = new JValue(inputProducer);

            if (GetType() != typeof(ThrottlingProducer))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), ConstructorSignature, args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, ConstructorSignature, args);
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", ConstructorSignature);

            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, args);
        }

        // Same name as the handoff producer's handler, but it is resolved per registered class, so
        // each wrapper supplies its own.
        static Delegate GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler()
        {
            if (cb_produceResults == null)
                cb_produceResults = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_ProduceResults));
            return cb_produceResults;
        }

        // Resolves the producer, consumer and context peers without taking ownership, then
        // dispatches through the virtual ProduceResults.
        static void n_ProduceResults(IntPtr jnienv, IntPtr native__this, IntPtr native_consumer, IntPtr native_producerContext)
        {
            var producer = Java.Lang.Object.GetObject<ThrottlingProducer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var consumer = Java.Lang.Object.GetObject<IConsumer>(native_consumer, JniHandleOwnership.DoNotTransfer);
            var producerContext = Java.Lang.Object.GetObject<IProducerContext>(native_producerContext, JniHandleOwnership.DoNotTransfer);
            producer.ProduceResults(consumer, producerContext);
        }

        [Register("produceResults", ProduceResultsSignature, "GetProduceResults_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler")]
        public virtual unsafe void ProduceResults(IConsumer consumer, IProducerContext producerContext)
        {
            if (id_produceResults == IntPtr.Zero)
                id_produceResults = JNIEnv.GetMethodID(class_ref, "produceResults", ProduceResultsSignature);

            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(consumer);
            args[1] = new JValue(producerContext);

            // As in ThreadHandoffProducer, only the exact wrapper type makes a virtual Java call;
            // subclasses call the Java base nonvirtually to avoid re-entering their own override.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_produceResults, args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "produceResults", ProduceResultsSignature), args);
        }
    }
}
