/*
 * Exposes the Java JobScheduler class to managed code, together with its nested JobRunnable
 * interface, JobState enum and JobStartExecutorSupplier class. A caller constructs a JobScheduler
 * from an executor, a job runnable and an int minimumJobIntervalMs, then drives it through
 * UpdateJob, ScheduleJob, ClearJob and QueuedTime, each of which forwards to the Java method of
 * the same name. Class references and method and field IDs are looked up lazily and cached in
 * static fields. Calls from Java into managed overrides enter through the static n_ methods, which
 * rebuild managed peers from raw handles before dispatching.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Facebook.Common.Internal;
using Java.Util.Concurrent;

namespace Com.Facebook.Imagepipeline.Producers
{
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/JobScheduler", DoNotGenerateAcw=true)]
	public partial class JobScheduler : global::Java.Lang.Object {
		/// <summary>
		/// Filled by FindClass the first time class_ref is read, and reused on every later read.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/JobScheduler", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the dispatch checks in each method below which
		/// Java class and which managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (JobScheduler); }
		}

		/// <summary>
		/// Wraps an existing Java object handle without creating a new Java object; ownership of
		/// the handle follows transfer.
		/// </summary>
		protected JobScheduler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, shared by all instances. It is resolved only when a plain
		/// JobScheduler is created, not a managed subclass.
		/// </summary>
		static IntPtr id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_imagepipeline_producers_JobScheduler_JobRunnable_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='JobScheduler']/constructor[@name='JobScheduler' and count(parameter)=3 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.facebook.imagepipeline.producers.JobScheduler.JobRunnable'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Ljava/util/concurrent/Executor;Lcom/facebook/imagepipeline/producers/JobScheduler$JobRunnable;I)V", "")]
		public unsafe JobScheduler (global::Java.Util.Concurrent.IExecutor executor, global::Com.Facebook.Imagepipeline.Producers.JobScheduler.IJobRunnable jobRunnable, int minimumJobIntervalMs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor runs with a zero handle. If a Java peer is already attached by
			// the time it returns, this constructor stops so that no second Java object is
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The three arguments are packed in Java parameter order (executor, job runnable,
			// interval), and whichever creation path follows uses the same buffer.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (executor);
			__args [1] = new JValue (jobRunnable);
			__args [2] = new JValue (minimumJobIntervalMs);
			// For a managed subclass, the Java object is created from the subclass's own
			// registered Java type, so that Java calls to overridden methods reach the managed
			// overrides. This path passes the signature string rather than a cached constructor
			// ID.
			if (GetType () != typeof (JobScheduler)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/concurrent/Executor;Lcom/facebook/imagepipeline/producers/JobScheduler$JobRunnable;I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Ljava/util/concurrent/Executor;Lcom/facebook/imagepipeline/producers/JobScheduler$JobRunnable;I)V", __args);
				return;
			}

			if (id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_imagepipeline_producers_JobScheduler_JobRunnable_I == IntPtr.Zero)
				id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_imagepipeline_producers_JobScheduler_JobRunnable_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/concurrent/Executor;Lcom/facebook/imagepipeline/producers/JobScheduler$JobRunnable;I)V");
			// The handle from StartCreateInstance is attached to this wrapper before
			// FinishCreateInstance completes construction on the Java side.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_imagepipeline_producers_JobScheduler_JobRunnable_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Ljava_util_concurrent_Executor_Lcom_facebook_imagepipeline_producers_JobScheduler_JobRunnable_I, __args);
		}

		/// <summary>
		/// Delegate for Java-side calls to getQueuedTime. GetGetQueuedTimeHandler builds it once on
		/// demand, and the Register attribute on QueuedTime names that handler.
		/// </summary>
		static Delegate cb_getQueuedTime;
#pragma warning disable 0169
		static Delegate GetGetQueuedTimeHandler ()
		{
			if (cb_getQueuedTime == null)
				cb_getQueuedTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetQueuedTime);
			return cb_getQueuedTime;
		}

		/// <summary>
		/// Called from Java, it reads the managed QueuedTime property, so an override of that
		/// property in a subclass decides the value Java receives.
		/// </summary>
		static long n_GetQueuedTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.JobScheduler __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.JobScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.QueuedTime;
		}
#pragma warning restore 0169

		static IntPtr id_getQueuedTime;
		public virtual unsafe long QueuedTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='JobScheduler']/method[@name='getQueuedTime' and count(parameter)=0]"
			[Register ("getQueuedTime", "()J", "GetGetQueuedTimeHandler")]
			get {
				if (id_getQueuedTime == IntPtr.Zero)
					id_getQueuedTime = JNIEnv.GetMethodID (class_ref, "getQueuedTime", "()J");
				// A plain JobScheduler gets a normal virtual call. A managed subclass gets a
				// nonvirtual call on the Java JobScheduler class instead, because a virtual call
				// would reach the subclass's Java override, return through n_GetQueuedTime into
				// the managed override, and recurse when that override calls base. The nonvirtual
				// branch looks up its method ID on every call rather than caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getQueuedTime);
				else
					return JNIEnv.CallNonvirtualLongMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getQueuedTime", "()J"));
			}
		}

		/// <summary>
		/// ClearJob returns nothing, so its callback only resolves the managed peer and forwards
		/// the call.
		/// </summary>
		static Delegate cb_clearJob;
#pragma warning disable 0169
		static Delegate GetClearJobHandler ()
		{
			if (cb_clearJob == null)
				cb_clearJob = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearJob);
			return cb_clearJob;
		}

		static void n_ClearJob (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.JobScheduler __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.JobScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearJob ();
		}
#pragma warning restore 0169

		static IntPtr id_clearJob;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='JobScheduler']/method[@name='clearJob' and count(parameter)=0]"
		[Register ("clearJob", "()V", "GetClearJobHandler")]
		public virtual unsafe void ClearJob ()
		{
			// Follows the same dispatch rule as QueuedTime: a virtual call for a plain
			// JobScheduler, and a nonvirtual call on the Java class for subclasses, so that a base
			// call from an override does not loop back.
			if (id_clearJob == IntPtr.Zero)
				id_clearJob = JNIEnv.GetMethodID (class_ref, "clearJob", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_clearJob);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearJob", "()V"));
		}

		/// <summary>
		/// ScheduleJob's callback returns the managed bool to Java as the JNI boolean result.
		/// </summary>
		static Delegate cb_scheduleJob;
#pragma warning disable 0169
		static Delegate GetScheduleJobHandler ()
		{
			if (cb_scheduleJob == null)
				cb_scheduleJob = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ScheduleJob);
			return cb_scheduleJob;
		}

		static bool n_ScheduleJob (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Producers.JobScheduler __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.JobScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScheduleJob ();
		}
#pragma warning restore 0169

		static IntPtr id_scheduleJob;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='JobScheduler']/method[@name='scheduleJob' and count(parameter)=0]"
		[Register ("scheduleJob", "()Z", "GetScheduleJobHandler")]
		public virtual unsafe bool ScheduleJob ()
		{
			// The ()Z signature makes Java return a boolean, which CallBooleanMethod hands back as
			// a C# bool. Its meaning is decided by the Java implementation, not here.
			if (id_scheduleJob == IntPtr.Zero)
				id_scheduleJob = JNIEnv.GetMethodID (class_ref, "scheduleJob", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_scheduleJob);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scheduleJob", "()Z"));
		}

		/// <summary>
		/// The updateJob handler receives the image handle and an int status. The status is passed
		/// through as it is, with no range check on either side.
		/// </summary>
		static Delegate cb_updateJob_Lcom_facebook_imagepipeline_image_EncodedImage_I;
#pragma warning disable 0169
		static Delegate GetUpdateJob_Lcom_facebook_imagepipeline_image_EncodedImage_IHandler ()
		{
			if (cb_updateJob_Lcom_facebook_imagepipeline_image_EncodedImage_I == null)
				cb_updateJob_Lcom_facebook_imagepipeline_image_EncodedImage_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_UpdateJob_Lcom_facebook_imagepipeline_image_EncodedImage_I);
			return cb_updateJob_Lcom_facebook_imagepipeline_image_EncodedImage_I;
		}

		/// <summary>
		/// The image handle is wrapped with DoNotTransfer because the JVM owns references passed
		/// into a native call, so the wrapper must not release it.
		/// </summary>
		static bool n_UpdateJob_Lcom_facebook_imagepipeline_image_EncodedImage_I (IntPtr jnienv, IntPtr native__this, IntPtr native_encodedImage, int status)
		{
			global::Com.Facebook.Imagepipeline.Producers.JobScheduler __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.JobScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_encodedImage, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.UpdateJob (encodedImage, status);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_updateJob_Lcom_facebook_imagepipeline_image_EncodedImage_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='JobScheduler']/method[@name='updateJob' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.image.EncodedImage'] and parameter[2][@type='int']]"
		[Register ("updateJob", "(Lcom/facebook/imagepipeline/image/EncodedImage;I)Z", "GetUpdateJob_Lcom_facebook_imagepipeline_image_EncodedImage_IHandler")]
		public virtual unsafe bool UpdateJob (global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage, int status)
		{
			if (id_updateJob_Lcom_facebook_imagepipeline_image_EncodedImage_I == IntPtr.Zero)
				id_updateJob_Lcom_facebook_imagepipeline_image_EncodedImage_I = JNIEnv.GetMethodID (class_ref, "updateJob", "(Lcom/facebook/imagepipeline/image/EncodedImage;I)Z");
			// The image goes first and the status second, matching the updateJob signature. Both
			// dispatch branches below use this buffer.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (encodedImage);
			__args [1] = new JValue (status);
			bool __ret;
			// Makes the same virtual-or-nonvirtual choice as the other methods, passing the
			// argument buffer in both branches.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_updateJob_Lcom_facebook_imagepipeline_image_EncodedImage_I, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateJob", "(Lcom/facebook/imagepipeline/image/EncodedImage;I)Z"), __args);
			return __ret;
		}

		[Register ("com/facebook/imagepipeline/producers/JobScheduler$JobRunnable", DoNotGenerateAcw=true)]
		internal partial class IJobRunnableInvoker : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Producers.JobScheduler.IJobRunnable {
			/// <summary>
			/// Global reference to the wrapped object's runtime class. Run's method ID is resolved
			/// against it, and it lives until Dispose.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IJobRunnableInvoker); }
			}

			/// <summary>
			/// Resolves a raw handle to an IJobRunnable through the shared Java.Lang.Object lookup,
			/// with ownership set by transfer.
			/// </summary>
			public static new JobScheduler.IJobRunnable GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.JobScheduler.IJobRunnable> (handle, transfer);
			}

			/// <summary>
			/// Checked before the base constructor keeps the handle, so wrapping an object that is
			/// not a JobRunnable fails at once with an InvalidCastException.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.producers.JobScheduler.JobRunnable"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The class reference is released first and zeroed so that a repeated Dispose
				// deletes nothing twice; the base then releases the object itself.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IJobRunnableInvoker (IntPtr handle, JniHandleOwnership transfer)
				: base (Validate (handle), transfer)
			{
				// The local class reference from GetObjectClass would not outlive the current
				// native frame, so it is promoted to a global reference and the local one is freed
				// immediately.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate through which Java calls to run reach a managed IJobRunnable. It is created
			/// once and reused.
			/// </summary>
			static Delegate cb_run_Lcom_facebook_imagepipeline_image_EncodedImage_I;
#pragma warning disable 0169
			static Delegate GetRun_Lcom_facebook_imagepipeline_image_EncodedImage_IHandler ()
			{
				if (cb_run_Lcom_facebook_imagepipeline_image_EncodedImage_I == null)
					cb_run_Lcom_facebook_imagepipeline_image_EncodedImage_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Run_Lcom_facebook_imagepipeline_image_EncodedImage_I);
				return cb_run_Lcom_facebook_imagepipeline_image_EncodedImage_I;
			}

			/// <summary>
			/// Both handles are wrapped with DoNotTransfer because the JVM owns them for the
			/// duration of the call; p1 arrives as a plain int.
			/// </summary>
			static void n_Run_Lcom_facebook_imagepipeline_image_EncodedImage_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Facebook.Imagepipeline.Producers.JobScheduler.IJobRunnable __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.JobScheduler.IJobRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Imagepipeline.Image.EncodedImage p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Run (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache that stays zero until the first Run call looks the method up on
			/// class_ref.
			/// </summary>
			IntPtr id_run_Lcom_facebook_imagepipeline_image_EncodedImage_I;
			public unsafe void Run (global::Com.Facebook.Imagepipeline.Image.EncodedImage p0, int p1)
			{
				if (id_run_Lcom_facebook_imagepipeline_image_EncodedImage_I == IntPtr.Zero)
					id_run_Lcom_facebook_imagepipeline_image_EncodedImage_I = JNIEnv.GetMethodID (class_ref, "run", "(Lcom/facebook/imagepipeline/image/EncodedImage;I)V");
				// The image and the int go into the buffer in Java parameter order, matching the
				// run signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_run_Lcom_facebook_imagepipeline_image_EncodedImage_I, __args);
			}

			/// <summary>
			/// Static interface class, set once when the type is initialized and used by Validate
			/// for its instance check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/producers/JobScheduler$JobRunnable");
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='JobScheduler']/class[@name='JobScheduler.JobRunnable']"
		[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/JobScheduler$JobRunnable", "", "Com.Facebook.Imagepipeline.Producers.JobScheduler/IJobRunnableInvoker")]
		public partial interface IJobRunnable : global::Android.Runtime.IJavaObject, IDisposable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='JobScheduler']/class[@name='JobScheduler.JobRunnable']/method[@name='run' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.image.EncodedImage'] and parameter[2][@type='int']]"
			[global::Android.Runtime.Register ("run", "(Lcom/facebook/imagepipeline/image/EncodedImage;I)V", "GetRun_Lcom_facebook_imagepipeline_image_EncodedImage_IHandler:Com.Facebook.Imagepipeline.Producers.JobScheduler/IJobRunnableInvoker, Naxam.FrescoImagePipeline.Droid")]
			void Run (global::Com.Facebook.Imagepipeline.Image.EncodedImage p0, int p1);
		}

		[global::Android.Runtime.Register ("com/facebook/imagepipeline/producers/JobScheduler$JobState", DoNotGenerateAcw=true)]
		public sealed partial class JobState : global::Java.Lang.Enum {

			/// <summary>
			/// Each enum-constant property caches its JNI field ID in a static like this one, where
			/// zero means not looked up yet. JNI field IDs stay valid while the class is loaded, so
			/// one lookup is enough.
			/// </summary>
			static IntPtr IDLE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='JobScheduler']/class[@name='JobScheduler.JobState']/field[@name='IDLE']"
			[Register ("IDLE")]
			public static global::Com.Facebook.Imagepipeline.Producers.JobScheduler.JobState Idle {
				get {
					if (IDLE_jfieldId == IntPtr.Zero)
						IDLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IDLE", "Lcom/facebook/imagepipeline/producers/JobScheduler$JobState;");
					// The constant is read from Java on every access. TransferLocalRef lets the
					// returned wrapper take over the local reference that GetStaticObjectField
					// produced.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IDLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.JobScheduler.JobState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr QUEUED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='JobScheduler']/class[@name='JobScheduler.JobState']/field[@name='QUEUED']"
			[Register ("QUEUED")]
			public static global::Com.Facebook.Imagepipeline.Producers.JobScheduler.JobState Queued {
				get {
					if (QUEUED_jfieldId == IntPtr.Zero)
						QUEUED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QUEUED", "Lcom/facebook/imagepipeline/producers/JobScheduler$JobState;");
					// Same lookup-then-read sequence as Idle, against the QUEUED field.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, QUEUED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.JobScheduler.JobState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr RUNNING_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='JobScheduler']/class[@name='JobScheduler.JobState']/field[@name='RUNNING']"
			[Register ("RUNNING")]
			public static global::Com.Facebook.Imagepipeline.Producers.JobScheduler.JobState Running {
				get {
					if (RUNNING_jfieldId == IntPtr.Zero)
						RUNNING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RUNNING", "Lcom/facebook/imagepipeline/producers/JobScheduler$JobState;");
					// Same lookup-then-read sequence, against the RUNNING field.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RUNNING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.JobScheduler.JobState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr RUNNING_AND_PENDING_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='JobScheduler']/class[@name='JobScheduler.JobState']/field[@name='RUNNING_AND_PENDING']"
			[Register ("RUNNING_AND_PENDING")]
			public static global::Com.Facebook.Imagepipeline.Producers.JobScheduler.JobState RunningAndPending {
				get {
					if (RUNNING_AND_PENDING_jfieldId == IntPtr.Zero)
						RUNNING_AND_PENDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RUNNING_AND_PENDING", "Lcom/facebook/imagepipeline/producers/JobScheduler$JobState;");
					// Same sequence again; only the Java field name keeps its underscores, while
					// the managed property name is RunningAndPending.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RUNNING_AND_PENDING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.JobScheduler.JobState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolves and caches the JobState class in java_class_handle. Every field and method
			/// lookup in this enum goes through it.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/JobScheduler$JobState", ref java_class_handle);
				}
			}

			/// <summary>
			/// Internal, so JobState wrappers are made only around existing Java handles, never
			/// constructed directly by outside code.
			/// </summary>
			internal JobState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (JobScheduler.JobState); }
			}

			/// <summary>
			/// The managed method returns Java.Lang.Enum, so callers must cast it to
			/// JobState themselves.
			/// </summary>
			internal static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='JobScheduler']/class[@name='JobScheduler.JobState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/facebook/imagepipeline/producers/JobScheduler$JobState;", "")]
			public static unsafe global::Java.Lang.Enum ValueOf (string name)
			{
				// If the name matches no constant, Java's valueOf throws, and the error surfaces
				// here as a Java exception.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/facebook/imagepipeline/producers/JobScheduler$JobState;");
				// The Java string is a local reference created here, so the finally block deletes
				// it whether or not the call throws.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_name);
					global::Java.Lang.Enum __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Enum> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='JobScheduler']/class[@name='JobScheduler.JobState']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/facebook/imagepipeline/producers/JobScheduler$JobState;", "")]
			public static unsafe global::Com.Facebook.Imagepipeline.Producers.JobScheduler.JobState[] Values ()
			{
				// values() returns a Java array. GetArray converts it to a managed JobState[] and,
				// with TransferLocalRef, takes over the array reference.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/facebook/imagepipeline/producers/JobScheduler$JobState;");
				return (global::Com.Facebook.Imagepipeline.Producers.JobScheduler.JobState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Facebook.Imagepipeline.Producers.JobScheduler.JobState));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/class[@name='JobScheduler']/class[@name='JobScheduler.JobStartExecutorSupplier']"
		[Register ("com/facebook/imagepipeline/producers/JobScheduler$JobStartExecutorSupplier", DoNotGenerateAcw=true)]
		public partial class JobStartExecutorSupplier : global::Java.Lang.Object {

			/// <summary>
			/// Class handle for JobStartExecutorSupplier, found the first time class_ref is read
			/// and cached after that.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/imagepipeline/producers/JobScheduler$JobStartExecutorSupplier", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (JobScheduler.JobStartExecutorSupplier); }
			}
			/// <summary>
			/// The only constructor shown wraps an existing Java object, so managed code cannot
			/// create a new JobStartExecutorSupplier directly through this type.
			/// </summary>
			protected JobStartExecutorSupplier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		}
	}
}
