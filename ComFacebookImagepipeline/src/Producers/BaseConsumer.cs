/*
 * Lets managed code both call and extend a Java consumer class that receives results, failures,
 * cancellation and progress updates. Each public method forwards to Java through a JNI method ID
 * that is looked up once and then cached. Each n_ callback is reached through a delegate that a
 * Get...Handler method builds once; it turns the raw JNI pointers back into managed objects and
 * calls the matching virtual method, so Java calls land in managed overrides. The abstract Impl
 * methods are the hooks a managed subclass fills in, and BaseConsumerInvoker fills them for
 * objects that come from Java by calling straight back into Java. Static helpers pass status-flag
 * work to Java, and InterfaceConsts holds the flag values.
 */
using Android.Runtime;
using Com.Facebook.Imagepipeline.Producers;
using Java.Interop;
using System;

namespace Com.Facebook.Imagepipeline.Producers
{
    /// <summary>
    /// Binds to the existing Java class of this name. DoNotGenerateAcw tells the build not to emit
    /// a Java wrapper for this type itself. The type parameter attribute records that the Java
    /// class is generic in T, which the managed side sees as plain Java.Lang.Object results.
    /// </summary>
    [global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/BaseConsumer", DoNotGenerateAcw=true)]
    [global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
    public abstract class BaseConsumer : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Producers.IConsumer {

        // JNI method ID for the virtual Java onCancellation. It is looked up on first use and then
        // reused, because a method ID stays valid while the class is loaded.
        static IntPtr id_onCancellation;
        [Register ("onCancellation", "()V", "GetOnCancellationHandler")]
        public virtual void OnCancellation ()
        {
            // A zero ID means the lookup has not happened yet. The lookup runs against class_ref,
            // so it finds the method as declared on the Java base class.
            if (id_onCancellation == IntPtr.Zero)
                id_onCancellation = JNIEnv.GetMethodID (class_ref, "onCancellation", "()V");
            // When the runtime type is exactly ThresholdType, a normal virtual Java call is made.
            // For a managed subclass, the call goes non-virtually to the Java base implementation.
            // A virtual call there would dispatch back to the subclass override through
            // n_OnCancellation and recurse whenever that override calls base.OnCancellation().
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onCancellation);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCancellation", "()V"));
        }

        // Marshaling delegate for calls from Java into managed onCancellation. It is kept in a
        // static field so it is built once and stays reachable while Java can still call it.
        static Delegate cb_onCancellation;

        // This method is named in the Register attribute, so the runtime uses it when it registers
        // native methods for a subclass. JNINativeWrapper.CreateDelegate wraps n_OnCancellation so
        // it can be called from native code.
        static Delegate GetOnCancellationHandler()
        {
            if (cb_onCancellation == null)
                cb_onCancellation = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnCancellation);
            return cb_onCancellation;
        }

        // Entry point when Java calls onCancellation on an object that has a managed peer. It
        // finds the peer for the raw this pointer without taking ownership of the JNI reference,
        // then calls the virtual method so a managed override runs.
        static void n_OnCancellation(IntPtr jnienv, IntPtr native__this)
        {
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BaseConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCancellation();
		}

        // Abstract hook that a managed subclass must implement. Java calls to onCancellationImpl
        // reach it through GetOnCancellationImplHandler and n_OnCancellationImpl; for objects that
        // come from Java, BaseConsumerInvoker supplies a body that calls Java.
        [global::Android.Runtime.Register ("onCancellationImpl", "()V", "GetOnCancellationImplHandler")]
        protected abstract void OnCancellationImpl ()
;

        static Delegate cb_onCancellationImpl;

        static Delegate GetOnCancellationImplHandler()
        {
            if (cb_onCancellationImpl == null)
                cb_onCancellationImpl = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnCancellationImpl);
            return cb_onCancellationImpl;
        }

        // Follows the same pattern as n_OnCancellation, but it calls the abstract hook, so the
        // subclass implementation runs.
        static void n_OnCancellationImpl(IntPtr jnienv, IntPtr native__this)
        {
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BaseConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCancellationImpl();
		}

        // Cached ID for onFailure(Throwable). The JNI signature string must match the Java
        // declaration exactly, or GetMethodID fails to find the method.
        static IntPtr id_onFailure_Ljava_lang_Throwable_;
        [Register ("onFailure", "(Ljava/lang/Throwable;)V", "GetOnFailure_Ljava_lang_Throwable_Handler")]
        public virtual unsafe void OnFailure (global::Java.Lang.Throwable t)
        {
            if (id_onFailure_Ljava_lang_Throwable_ == IntPtr.Zero)
                id_onFailure_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Ljava/lang/Throwable;)V");
            // A one-slot argument array is built on the stack for each call. Unlike OnNewResult,
            // no local reference is made for the throwable here, so there is nothing to delete
            // afterwards.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (t);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onFailure_Ljava_lang_Throwable_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFailure", "(Ljava/lang/Throwable;)V"), __args);
        }

        static Delegate cb_onFailure_Ljava_lang_Throwable_;

        static Delegate GetOnFailure_Ljava_lang_Throwable_Handler()
        {
            if (cb_onFailure_Ljava_lang_Throwable_ == null)
                cb_onFailure_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnFailure_Ljava_lang_Throwable_);
            return cb_onFailure_Ljava_lang_Throwable_;
        }

        // Converts the throwable pointer into its managed wrapper without taking ownership, then
        // calls the virtual OnFailure, so overrides receive a Java.Lang.Throwable rather than a
        // raw pointer.
        static void n_OnFailure_Ljava_lang_Throwable_(IntPtr jnienv, IntPtr native__this, IntPtr native_t)
        {
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BaseConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var native_t_local = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_t, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure(native_t_local);
		}

        // Abstract failure hook, reached from Java through n_OnFailureImpl_Ljava_lang_Throwable_.
        [global::Android.Runtime.Register ("onFailureImpl", "(Ljava/lang/Throwable;)V", "GetOnFailureImpl_Ljava_lang_Throwable_Handler")]
        protected abstract void OnFailureImpl (global::Java.Lang.Throwable p0);

        static Delegate cb_onFailureImpl_Ljava_lang_Throwable_;

        static Delegate GetOnFailureImpl_Ljava_lang_Throwable_Handler()
        {
            if (cb_onFailureImpl_Ljava_lang_Throwable_ == null)
                cb_onFailureImpl_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnFailureImpl_Ljava_lang_Throwable_);
            return cb_onFailureImpl_Ljava_lang_Throwable_;
        }

        static void n_OnFailureImpl_Ljava_lang_Throwable_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BaseConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var native_p0_local = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFailureImpl(native_p0_local);
		}

        static IntPtr id_onNewResult_Ljava_lang_Object_I;
        [Register ("onNewResult", "(Ljava/lang/Object;I)V", "GetOnNewResult_Ljava_lang_Object_IHandler")]
        public virtual unsafe void OnNewResult (global::Java.Lang.Object newResult, int status)
        {
            if (id_onNewResult_Ljava_lang_Object_I == IntPtr.Zero)
                id_onNewResult_Ljava_lang_Object_I = JNIEnv.GetMethodID (class_ref, "onNewResult", "(Ljava/lang/Object;I)V");
            // Converts the managed result into a new JNI local reference, which is zero for null,
            // so it can be passed as a jobject argument.
            IntPtr native_newResult = JNIEnv.ToLocalJniHandle (newResult);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_newResult);
                __args [1] = new JValue (status);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_onNewResult_Ljava_lang_Object_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onNewResult", "(Ljava/lang/Object;I)V"), __args);
            } finally {
                // The local reference is deleted in finally, so it is released even when the Java
                // call throws. Without this, repeated calls made without returning to Java could
                // fill the local reference table.
                JNIEnv.DeleteLocalRef (native_newResult);
            }
        }

        static Delegate cb_onNewResult_Ljava_lang_Object_I;

        static Delegate GetOnNewResult_Ljava_lang_Object_IHandler()
        {
            if (cb_onNewResult_Ljava_lang_Object_I == null)
                cb_onNewResult_Ljava_lang_Object_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_OnNewResult_Ljava_lang_Object_I);
            return cb_onNewResult_Ljava_lang_Object_I;
        }

        // Wraps both the consumer pointer and the result pointer as managed objects, taking
        // ownership of neither reference. The int status passes through unchanged.
        static void n_OnNewResult_Ljava_lang_Object_I(IntPtr jnienv, IntPtr native__this, IntPtr native_newResult, int status)
        {
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BaseConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var native_newResult_local = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_newResult, JniHandleOwnership.DoNotTransfer);
			__this.OnNewResult(native_newResult_local, status);
		}

        // Abstract result hook: p0 is the result object and p1 is the status int, as received by
        // onNewResultImpl in Java.
        [global::Android.Runtime.Register ("onNewResultImpl", "(Ljava/lang/Object;I)V", "GetOnNewResultImpl_Ljava_lang_Object_IHandler")]
        protected abstract void OnNewResultImpl (global::Java.Lang.Object p0, int p1);

        static Delegate cb_onNewResultImpl_Ljava_lang_Object_I;

        static Delegate GetOnNewResultImpl_Ljava_lang_Object_IHandler()
        {
            if (cb_onNewResultImpl_Ljava_lang_Object_I == null)
                cb_onNewResultImpl_Ljava_lang_Object_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_OnNewResultImpl_Ljava_lang_Object_I);
            return cb_onNewResultImpl_Ljava_lang_Object_I;
        }

        static void n_OnNewResultImpl_Ljava_lang_Object_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BaseConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var native_p0_local = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnNewResultImpl(native_p0_local, p1);
		}

        // Cached ID for onProgressUpdate(float).
        static IntPtr id_onProgressUpdate_F;
        [Register ("onProgressUpdate", "(F)V", "GetOnProgressUpdate_FHandler")]
        public virtual unsafe void OnProgressUpdate (float progress)
        {
            if (id_onProgressUpdate_F == IntPtr.Zero)
                id_onProgressUpdate_F = JNIEnv.GetMethodID (class_ref, "onProgressUpdate", "(F)V");
            JValue* __args = stackalloc JValue [1];
            // The float progress is passed as a JNI float with no conversion. Nothing checks its
            // range here.
            __args [0] = new JValue (progress);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onProgressUpdate_F, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProgressUpdate", "(F)V"), __args);
        }

        static Delegate cb_onProgressUpdate_F;

        static Delegate GetOnProgressUpdate_FHandler()
        {
            if (cb_onProgressUpdate_F == null)
                cb_onProgressUpdate_F = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float>)n_OnProgressUpdate_F);
            return cb_onProgressUpdate_F;
        }

        // Callback path for Java's onProgressUpdate. The float arrives by value, so only the
        // consumer pointer needs to be looked up.
        static void n_OnProgressUpdate_F(IntPtr jnienv, IntPtr native__this, float progress)
        {
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BaseConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnProgressUpdate(progress);
		}

        // Unlike the other Impl hooks, this one is virtual and has a Java body. A subclass may
        // override it; if it does not, the call reaches the Java implementation through the
        // threshold dispatch below.
        static IntPtr id_onProgressUpdateImpl_F;
        [global::Android.Runtime.Register ("onProgressUpdateImpl", "(F)V", "GetOnProgressUpdateImpl_FHandler")]
        protected virtual unsafe void OnProgressUpdateImpl (float progress)
        {
            if (id_onProgressUpdateImpl_F == IntPtr.Zero)
                id_onProgressUpdateImpl_F = JNIEnv.GetMethodID (class_ref, "onProgressUpdateImpl", "(F)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (progress);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onProgressUpdateImpl_F, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProgressUpdateImpl", "(F)V"), __args);
        }

        static Delegate cb_onProgressUpdateImpl_F;

        static Delegate GetOnProgressUpdateImpl_FHandler()
        {
            if (cb_onProgressUpdateImpl_F == null)
                cb_onProgressUpdateImpl_F = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float>)n_OnProgressUpdateImpl_F);
            return cb_onProgressUpdateImpl_F;
        }

        // Dispatches to the virtual method, so an override in a managed subclass replaces the Java
        // behavior. An override that calls base reaches Java through the non-virtual branch.
        static void n_OnProgressUpdateImpl_F(IntPtr jnienv, IntPtr native__this, float progress)
        {
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BaseConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnProgressUpdateImpl(progress);
		}

        // Cached ID for the protected onUnhandledException(Exception), another overridable method
        // that has a Java body.
        static IntPtr id_onUnhandledException_Ljava_lang_Exception_;
        [global::Android.Runtime.Register ("onUnhandledException", "(Ljava/lang/Exception;)V", "GetOnUnhandledException_Ljava_lang_Exception_Handler")]
        protected virtual unsafe void OnUnhandledException (global::Java.Lang.Exception e)
        {
            if (id_onUnhandledException_Ljava_lang_Exception_ == IntPtr.Zero)
                id_onUnhandledException_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onUnhandledException", "(Ljava/lang/Exception;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (e);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onUnhandledException_Ljava_lang_Exception_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUnhandledException", "(Ljava/lang/Exception;)V"), __args);
        }

        static Delegate cb_onUnhandledException_Ljava_lang_Exception_;

        static Delegate GetOnUnhandledException_Ljava_lang_Exception_Handler()
        {
            if (cb_onUnhandledException_Ljava_lang_Exception_ == null)
                cb_onUnhandledException_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnUnhandledException_Ljava_lang_Exception_);
            return cb_onUnhandledException_Ljava_lang_Exception_;
        }

        // Wraps the Java exception pointer as a Java.Lang.Exception before dispatching to the
        // virtual method.
        static void n_OnUnhandledException_Ljava_lang_Exception_(IntPtr jnienv, IntPtr native__this, IntPtr native_e)
        {
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.BaseConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var native_e_local = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnUnhandledException(native_e_local);
		}

        // Cached ID of the Java no-argument constructor.
        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseConsumer']/constructor[@name='BaseConsumer' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public BaseConsumer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
			// The base constructor starts from a zero handle, so a nonzero Handle here means a
			// Java peer was already attached before this body ran. In that case, creating a second
			// Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is created from the subclass's own Java
			// wrapper class, found through GetType(). This way, Java calls on that instance reach
			// the managed overrides through the registered handlers.
			if (GetType () != typeof (BaseConsumer)) {
				// TransferLocalRef passes ownership of the new local reference to this object,
				// which keeps a global reference and releases the local one.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Creation happens in two steps: StartCreateInstance allocates the object, and
				// FinishCreateInstance runs the Java constructor once the handle is set. As a
				// result, callbacks made during construction can already find this peer.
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

        // Cached ID for the static Java isLast(int). It is looked up with GetStaticMethodID
        // because a static method has no receiver.
        static IntPtr id_isLast_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseConsumer']/method[@name='isLast' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("isLast", "(I)Z", "")]
        public unsafe static bool IsLast (int status)
        {
            if (id_isLast_I == IntPtr.Zero)
                id_isLast_I = JNIEnv.GetStaticMethodID (class_ref, "isLast", "(I)Z");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (status);

                // The result is computed entirely in Java; the managed side only marshals the int
                // in and the boolean out.
                bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isLast_I, __args);
                return __ret;
            } finally {
            }
        }

        // IsNotLast passes its status to the static Java isNotLast in the same way.
        static IntPtr id_isNotLast_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseConsumer']/method[@name='isNotLast' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("isNotLast", "(I)Z", "")]
        public unsafe static bool IsNotLast (int status)
        {
            if (id_isNotLast_I == IntPtr.Zero)
                id_isNotLast_I = JNIEnv.GetStaticMethodID (class_ref, "isNotLast", "(I)Z");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (status);

                bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isNotLast_I, __args);
                return __ret;
            } finally {
            }
        }

        // Cached ID for simpleStatusForIsLast(boolean), which returns an int status.
        static IntPtr id_simpleStatusForIsLast_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseConsumer']/method[@name='simpleStatusForIsLast' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("simpleStatusForIsLast", "(Z)I", "")]
        public unsafe static int SimpleStatusForIsLast (bool isLast)
        {
            if (id_simpleStatusForIsLast_Z == IntPtr.Zero)
                id_simpleStatusForIsLast_Z = JNIEnv.GetStaticMethodID (class_ref, "simpleStatusForIsLast", "(Z)I");
            try {
                JValue* __args = stackalloc JValue [1];
                // The bool is passed as a JNI boolean, and the int that comes back is the Java
                // method's answer, unchanged.
                __args [0] = new JValue (isLast);

                int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_simpleStatusForIsLast_Z, __args);
                return __ret;
            } finally {
            }
        }

        // The flag helpers below take status first and flag second, matching the Java parameter
        // order. Swapping the arguments would send each value to the wrong Java parameter.
        static IntPtr id_statusHasAnyFlag_II;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseConsumer']/method[@name='statusHasAnyFlag' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("statusHasAnyFlag", "(II)Z", "")]
        public unsafe static bool StatusHasAnyFlag (int status, int flag)
        {
            if (id_statusHasAnyFlag_II == IntPtr.Zero)
                id_statusHasAnyFlag_II = JNIEnv.GetStaticMethodID (class_ref, "statusHasAnyFlag", "(II)Z");
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (status);
                __args [1] = new JValue (flag);

                bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_statusHasAnyFlag_II, __args);
                return __ret;
            } finally {
            }
        }

        // StatusHasFlag differs from StatusHasAnyFlag only in which static Java method it calls.
        // How each one treats a flag with several bits set is decided in Java.
        static IntPtr id_statusHasFlag_II;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseConsumer']/method[@name='statusHasFlag' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("statusHasFlag", "(II)Z", "")]
        public unsafe static bool StatusHasFlag (int status, int flag)
        {
            if (id_statusHasFlag_II == IntPtr.Zero)
                id_statusHasFlag_II = JNIEnv.GetStaticMethodID (class_ref, "statusHasFlag", "(II)Z");
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (status);
                __args [1] = new JValue (flag);

                bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_statusHasFlag_II, __args);
                return __ret;
            } finally {
            }
        }

        // TurnOffStatusFlag and TurnOnStatusFlag return a new status instead of changing one in
        // place, because ints are passed by value. Callers must keep the returned value.
        static IntPtr id_turnOffStatusFlag_II;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseConsumer']/method[@name='turnOffStatusFlag' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("turnOffStatusFlag", "(II)I", "")]
        public unsafe static int TurnOffStatusFlag (int status, int flag)
        {
            if (id_turnOffStatusFlag_II == IntPtr.Zero)
                id_turnOffStatusFlag_II = JNIEnv.GetStaticMethodID (class_ref, "turnOffStatusFlag", "(II)I");
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (status);
                __args [1] = new JValue (flag);

                int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_turnOffStatusFlag_II, __args);
                return __ret;
            } finally {
            }
        }

        static IntPtr id_turnOnStatusFlag_II;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseConsumer']/method[@name='turnOnStatusFlag' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("turnOnStatusFlag", "(II)I", "")]
        public unsafe static int TurnOnStatusFlag (int status, int flag)
        {
            if (id_turnOnStatusFlag_II == IntPtr.Zero)
                id_turnOnStatusFlag_II = JNIEnv.GetStaticMethodID (class_ref, "turnOnStatusFlag", "(II)I");
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (status);
                __args [1] = new JValue (flag);

                int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_turnOnStatusFlag_II, __args);
                return __ret;
            } finally {
            }
        }

		// Global class handle, filled in by the first FindClass call made through class_ref and
		// reused afterwards. The new modifier hides the base class member of the same name.
		internal static new IntPtr java_class_handle;
		// Every method ID lookup and static call goes through this property, so the class is
		// resolved lazily on first use.
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/BaseConsumer", ref java_class_handle);
			}
		}

		// ThresholdClass and ThresholdType decide whether each public method makes a virtual or a
		// non-virtual Java call. BaseConsumerInvoker overrides only ThresholdType.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BaseConsumer); }
		}

		// Wraps an existing Java object. GetObject uses this path when it makes a managed peer for
		// a Java pointer, and transfer says whether the reference is adopted.
		protected BaseConsumer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Status flag values: 1, 2, 4 and 8 each use a separate bit and NoFlags is 0, so they can
		// be combined with OR. For example, IsLast | IsPartialResult is 9.
		public static class InterfaceConsts
		{
			[global::Android.Runtime.Register("DO_NOT_CACHE_ENCODED")]
			public const int DoNotCacheEncoded = 2;
			[global::Android.Runtime.Register("IS_LAST")]
			public const int IsLast = 1;
			[global::Android.Runtime.Register("IS_PARTIAL_RESULT")]
			public const int IsPartialResult = 8;
			[global::Android.Runtime.Register("IS_PLACEHOLDER")]
			public const int IsPlaceholder = 4;
			[global::Android.Runtime.Register("NO_FLAGS")]
			public const int NoFlags = 0;
		}
    }

    /// <summary>
    /// Concrete managed type used when a Java object of this abstract class reaches managed code
    /// without a matching managed subclass, because an abstract type cannot itself be instantiated
    /// as the peer.
    /// </summary>
    [global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/BaseConsumer", DoNotGenerateAcw=true)]
    internal class BaseConsumerInvoker : BaseConsumer, global::Com.Facebook.Imagepipeline.Producers.IConsumer {

        /// <summary>
        /// This wrapping constructor is the only one, so an invoker always stands for an object
        /// that already exists in Java.
        /// </summary>
        public BaseConsumerInvoker (System.IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        /// <summary>
        /// Sets ThresholdType to the invoker's own type, so the base class's public methods take
        /// the virtual-call branch and Java's own dispatch picks the implementation.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (BaseConsumerInvoker); }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseConsumer']/method[@name='onCancellationImpl' and count(parameter)=0]"
        [Register ("onCancellationImpl", "()V", "GetOnCancellationImplHandler")]
        protected override void OnCancellationImpl ()
        {
            // The hook always calls Java virtually, because there is no managed override here to
            // protect from recursion. It uses the invoker's own cached ID, which is declared after
            // the method.
            if (id_onCancellationImpl == IntPtr.Zero)
                id_onCancellationImpl = JNIEnv.GetMethodID (class_ref, "onCancellationImpl", "()V");
            JNIEnv.CallVoidMethod (Handle, id_onCancellationImpl);
        }

        static IntPtr id_onCancellationImpl;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseConsumer']/method[@name='onFailureImpl' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
        [Register ("onFailureImpl", "(Ljava/lang/Throwable;)V", "GetOnFailureImpl_Ljava_lang_Throwable_Handler")]
        protected override unsafe void OnFailureImpl (global::Java.Lang.Throwable p0)
        {
            if (id_onFailureImpl_Ljava_lang_Throwable_ == IntPtr.Zero)
                id_onFailureImpl_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onFailureImpl", "(Ljava/lang/Throwable;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // The call lands in the Java object's own onFailureImpl, with the throwable passed as
            // its existing handle.
            JNIEnv.CallVoidMethod (Handle, id_onFailureImpl_Ljava_lang_Throwable_, __args);
        }

        static IntPtr id_onFailureImpl_Ljava_lang_Throwable_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='BaseConsumer']/method[@name='onNewResultImpl' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int']]"
        [Register ("onNewResultImpl", "(Ljava/lang/Object;I)V", "GetOnNewResultImpl_Ljava_lang_Object_IHandler")]
        protected override unsafe void OnNewResultImpl (global::Java.Lang.Object p0, int p1)
        {
            if (id_onNewResultImpl_Ljava_lang_Object_I == IntPtr.Zero)
                id_onNewResultImpl_Ljava_lang_Object_I = JNIEnv.GetMethodID (class_ref, "onNewResultImpl", "(Ljava/lang/Object;I)V");
            // As in OnNewResult, the result becomes a local reference, and the finally block
            // deletes it whatever happens during the call.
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
        /// This ID cache belongs to the invoker class alone, separate from the fields in
        /// BaseConsumer, so the first call through an invoker does its own lookup.
        /// </summary>
        static IntPtr id_onNewResultImpl_Ljava_lang_Object_I;
    }
}
