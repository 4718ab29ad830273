/*
 * Lets managed code use two Java classes from the image pipeline's memory package through JNI: a
 * pooled byte buffer and a pool statistics tracker. Each wrapped member finds and caches a Java
 * method ID on first use, puts its arguments in a stack-allocated JValue array, and calls into
 * Java. When the object is a managed subclass, the member makes a non-virtual call instead. Each
 * Java method also has a static n_ callback and a cached delegate, so a Java call on a managed
 * subclass reaches the managed override. Class references and method IDs are static, so every
 * instance of a class shares them, and each is filled in lazily.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Memory {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='NativePooledByteBuffer']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/memory/NativePooledByteBuffer", DoNotGenerateAcw=true)]
	public partial class NativePooledByteBuffer : global::Java.Lang.Object, global::Com.Facebook.Common.Memory.IPooledByteBuffer {
		/// <summary>
		/// Holds the cached JNI class reference for this binding. The new modifier hides the base
		/// class field of the same name, so this class keeps its own handle separate from
		/// Java.Lang.Object's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Looks the class up only while java_class_handle is still zero and stores the
				// result there, so later reads return the cached reference without another lookup.
				return JNIEnv.FindClass ("com/facebook/imagepipeline/memory/NativePooledByteBuffer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every member compares GetType() with ThresholdType to tell an exact instance of this
		/// binding from a managed subclass. For a subclass, ThresholdClass names the Java class
		/// whose own implementation is called non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NativePooledByteBuffer); }
		}

		/// <summary>
		/// The runtime uses this constructor when it wraps a Java object that already exists. The
		/// transfer argument says whether the wrapper takes over the JNI reference or leaves it
		/// with the caller.
		/// </summary>
		protected NativePooledByteBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, resolved on the first construction of an exact
		/// NativePooledByteBuffer and reused by later ones.
		/// </summary>
		static IntPtr id_ctor_Lcom_facebook_common_references_CloseableReference_I;		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='NativePooledByteBuffer']/constructor[@name='NativePooledByteBuffer' and count(parameter)=2 and parameter[1][@type='com.facebook.common.references.CloseableReference&lt;com.facebook.imagepipeline.memory.NativeMemoryChunk&gt;'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Lcom/facebook/common/references/CloseableReference;I)V", "")]
		public unsafe NativePooledByteBuffer (global::Com.Facebook.Common.References.CloseableReference bufRef, int size) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer exists, for example when Java created
			// the object and the runtime is activating its managed side. Going on would create a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/facebook/common/references/CloseableReference;I)V";
			// The stack-allocated argument block lives only for this constructor call. The JValue
			// built from bufRef carries that wrapper's Java handle, not a managed copy.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (bufRef);
			__args [1] = new JValue (size);
			// For a managed subclass, the Java object must be an instance of the subclass's own
			// Java type, so that its overridden methods call back into managed code. The runtime
			// resolves that type's constructor from the signature in __id.
			if (GetType () != typeof (NativePooledByteBuffer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				// The handle is set between allocation and the Java constructor. As a result, the
				// managed peer is already bound if the Java constructor calls a method that a
				// subclass overrides.
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// Exact-type path: the constructor of this Java class is called directly, with its
			// method ID cached in the static field.
			if (id_ctor_Lcom_facebook_common_references_CloseableReference_I == IntPtr.Zero)
				id_ctor_Lcom_facebook_common_references_CloseableReference_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/common/references/CloseableReference;I)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_common_references_CloseableReference_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_common_references_CloseableReference_I, __args);
		}

		/// <summary>
		/// Cached delegate for the isClosed callback, created once and reused.
		/// </summary>
		static Delegate cb_isClosed;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on IsClosed names this method. The runtime calls it when it
		/// registers native methods for a managed subclass and gets back one shared delegate that
		/// wraps n_IsClosed.
		/// </summary>
		static Delegate GetIsClosedHandler ()
		{
			if (cb_isClosed == null)
				cb_isClosed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClosed);
			return cb_isClosed;
		}

		/// <summary>
		/// Entry point when Java calls isClosed on a managed subclass. GetObject finds the managed
		/// peer without taking ownership of the reference. Reading the virtual property then runs
		/// any override.
		/// </summary>
		static bool n_IsClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Memory.NativePooledByteBuffer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.NativePooledByteBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsClosed;
		}
#pragma warning restore 0169

		static IntPtr id_isClosed;
		public virtual bool IsClosed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='NativePooledByteBuffer']/method[@name='isClosed' and count(parameter)=0]"
			[Register ("isClosed", "()Z", "GetIsClosedHandler")]
			get {
				// The method ID is looked up only on the first call. It stays valid for as long as
				// the class is loaded, so caching it in a static field is enough.
				if (id_isClosed == IntPtr.Zero)
					id_isClosed = JNIEnv.GetMethodID (class_ref, "isClosed", "()Z");
				try {

					// For a subclass, a virtual Java call would reach the subclass's Java wrapper,
					// which calls back into the managed override and would loop if that override
					// calls base. The non-virtual call runs this Java class's own isClosed. The
					// method ID in that branch is looked up on each call, not cached.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isClosed);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isClosed", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_getNativePtr;
#pragma warning disable 0169
		static Delegate GetGetNativePtrHandler ()
		{
			if (cb_getNativePtr == null)
				cb_getNativePtr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNativePtr);
			return cb_getNativePtr;
		}

		/// <summary>
		/// Java-side entry for getNativePtr on a managed subclass; it returns whatever the managed
		/// NativePtr property yields.
		/// </summary>
		static long n_GetNativePtr (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Memory.NativePooledByteBuffer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.NativePooledByteBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativePtr;
		}
#pragma warning restore 0169

		static IntPtr id_getNativePtr;
		/// <summary>
		/// The Java signature ()J returns a 64-bit Java long, mapped to C# long, so the value is
		/// not cut down on 32-bit processes.
		/// </summary>
		public virtual long NativePtr {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='NativePooledByteBuffer']/method[@name='getNativePtr' and count(parameter)=0]"
			[Register ("getNativePtr", "()J", "GetGetNativePtrHandler")]
			get {
				if (id_getNativePtr == IntPtr.Zero)
					id_getNativePtr = JNIEnv.GetMethodID (class_ref, "getNativePtr", "()J");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getNativePtr);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNativePtr", "()J"));
				} finally {
				}
			}
		}

		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Java-side entry for close on a managed subclass; it forwards to the virtual Close so an
		/// override runs.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Memory.NativePooledByteBuffer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.NativePooledByteBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		static IntPtr id_close;
		/// <summary>
		/// The Register attribute maps this method to Java close with no arguments and no result,
		/// and names GetCloseHandler as the callback source for subclasses.
		/// </summary>
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_close);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
			} finally {
			}
		}

		static Delegate cb_read_I;
#pragma warning disable 0169
		static Delegate GetRead_IHandler ()
		{
			if (cb_read_I == null)
				cb_read_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, sbyte>) n_Read_I);
			return cb_read_I;
		}

		/// <summary>
		/// Java bytes are signed, so the result comes back as sbyte. A stored byte of 0xFF returns
		/// -1, and casting to byte gives back 255.
		/// </summary>
		static sbyte n_Read_I (IntPtr jnienv, IntPtr native__this, int offset)
		{
			global::Com.Facebook.Imagepipeline.Memory.NativePooledByteBuffer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.NativePooledByteBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Read (offset);
		}
#pragma warning restore 0169

		static IntPtr id_read_I;
		[Register ("read", "(I)B", "GetRead_IHandler")]
		public virtual unsafe sbyte Read (int offset)
		{
			if (id_read_I == IntPtr.Zero)
				id_read_I = JNIEnv.GetMethodID (class_ref, "read", "(I)B");
			try {
				// The single int offset is passed to Java as is. This wrapper does no range check,
				// so an out-of-range offset is handled by the Java read.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (offset);

				if (GetType () == ThresholdType)
					return JNIEnv.CallByteMethod  (Handle, id_read_I, __args);
				else
					return JNIEnv.CallNonvirtualByteMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "(I)B"), __args);
			} finally {
			}
		}

		static Delegate cb_read_IarrayBII;
#pragma warning disable 0169
		static Delegate GetRead_IarrayBIIHandler ()
		{
			if (cb_read_IarrayBII == null)
				cb_read_IarrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int, int>) n_Read_IarrayBII);
			return cb_read_IarrayBII;
		}

		/// <summary>
		/// Java passes its own byte array here. It is copied into a managed byte[] before the
		/// override runs and copied back afterwards, so bytes the override writes reach the Java
		/// caller's array.
		/// </summary>
		static void n_Read_IarrayBII (IntPtr jnienv, IntPtr native__this, int offset, IntPtr native_buffer, int bufferOffset, int length)
		{
			global::Com.Facebook.Imagepipeline.Memory.NativePooledByteBuffer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.NativePooledByteBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] buffer = (byte[]) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Read (offset, buffer, bufferOffset, length);
			// The copy-back is skipped when no managed array was produced, because there is
			// nothing to write back.
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
		}
#pragma warning restore 0169

		static IntPtr id_read_IarrayBII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='NativePooledByteBuffer']/method[@name='read' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='byte'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("read", "(I[BII)V", "GetRead_IarrayBIIHandler")]
		public virtual unsafe void Read (int offset, byte[] buffer, int bufferOffset, int length)
		{
			if (id_read_IarrayBII == IntPtr.Zero)
				id_read_IarrayBII = JNIEnv.GetMethodID (class_ref, "read", "(I[BII)V");
			// Java cannot write into managed memory, so the caller's buffer is duplicated into a
			// new Java byte array that receives the read. The offsets and length are passed
			// through unchanged.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (offset);
				__args [1] = new JValue (native_buffer);
				__args [2] = new JValue (bufferOffset);
				__args [3] = new JValue (length);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_read_IarrayBII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "(I[BII)V"), __args);
			} finally {
				// Running in finally, this copies whatever Java wrote back into the caller's array
				// even if the call throws. It then frees the local reference, so repeated reads in
				// a loop do not fill the JNI local reference table.
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
			}
		}

		static Delegate cb_size;
#pragma warning disable 0169
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Size);
			return cb_size;
		}

		/// <summary>
		/// Java-side entry for size on a managed subclass; it forwards to the virtual Size.
		/// </summary>
		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Memory.NativePooledByteBuffer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.NativePooledByteBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size ();
		}
#pragma warning restore 0169

		static IntPtr id_size;
		/// <summary>
		/// Returns the Java int from size, read fresh from the Java object on each call and not
		/// cached on the managed side.
		/// </summary>
		[Register ("size", "()I", "GetSizeHandler")]
		public virtual int Size ()
		{
			if (id_size == IntPtr.Zero)
				id_size = JNIEnv.GetMethodID (class_ref, "size", "()I");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_size);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "size", "()I"));
			} finally {
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='NoOpPoolStatsTracker']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/memory/NoOpPoolStatsTracker", DoNotGenerateAcw=true)]
	public partial class NoOpPoolStatsTracker : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker {

		/// <summary>
		/// String constants that mirror static fields of the Java class. Because they are C# const,
		/// their values are built into calling assemblies, which must be rebuilt if these values
		/// change.
		/// </summary>
		public static class InterfaceConsts {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='NoOpPoolStatsTracker']/field[@name='BUCKETS_USED_PREFIX']"
			[Register ("BUCKETS_USED_PREFIX")]
			public const string BucketsUsedPrefix = "buckets_used_";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='NoOpPoolStatsTracker']/field[@name='FREE_BYTES']"
			[Register ("FREE_BYTES")]
			public const string FreeBytes = "free_bytes";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='NoOpPoolStatsTracker']/field[@name='FREE_COUNT']"
			[Register ("FREE_COUNT")]
			public const string FreeCount = "free_count";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='NoOpPoolStatsTracker']/field[@name='HARD_CAP']"
			[Register ("HARD_CAP")]
			public const string HardCap = "hard_cap";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='NoOpPoolStatsTracker']/field[@name='SOFT_CAP']"
			[Register ("SOFT_CAP")]
			public const string SoftCap = "soft_cap";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='NoOpPoolStatsTracker']/field[@name='USED_BYTES']"
			[Register ("USED_BYTES")]
			public const string UsedBytes = "used_bytes";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='NoOpPoolStatsTracker']/field[@name='USED_COUNT']"
			[Register ("USED_COUNT")]
			public const string UsedCount = "used_count";
		}

		/// <summary>
		/// Separate cached class reference for the tracker, hiding the base field just as
		/// NativePooledByteBuffer does.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/memory/NoOpPoolStatsTracker", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NoOpPoolStatsTracker); }
		}

		/// <summary>
		/// This is the only constructor shown, so a managed tracker comes from Instance or from
		/// wrapping a Java reference, not from new.
		/// </summary>
		protected NoOpPoolStatsTracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getInstance;
		/// <summary>
		/// Static getter. There is no subclass branch, because static Java calls do not dispatch
		/// virtually.
		/// </summary>
		public static unsafe global::Com.Facebook.Imagepipeline.Memory.NoOpPoolStatsTracker Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='NoOpPoolStatsTracker']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/facebook/imagepipeline/memory/NoOpPoolStatsTracker;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/facebook/imagepipeline/memory/NoOpPoolStatsTracker;");
				try {
					// TransferLocalRef hands the returned local reference to GetObject, which
					// takes ownership of it. GetObject may return a managed peer that already
					// exists for the same Java object instead of making a new wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.NoOpPoolStatsTracker> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_onAlloc_I;
#pragma warning disable 0169
		static Delegate GetOnAlloc_IHandler ()
		{
			if (cb_onAlloc_I == null)
				cb_onAlloc_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnAlloc_I);
			return cb_onAlloc_I;
		}

		/// <summary>
		/// Java-side entry for onAlloc; the size argument is passed unchanged to the virtual
		/// OnAlloc.
		/// </summary>
		static void n_OnAlloc_I (IntPtr jnienv, IntPtr native__this, int size)
		{
			global::Com.Facebook.Imagepipeline.Memory.NoOpPoolStatsTracker __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.NoOpPoolStatsTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAlloc (size);
		}
#pragma warning restore 0169

		static IntPtr id_onAlloc_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='NoOpPoolStatsTracker']/method[@name='onAlloc' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onAlloc", "(I)V", "GetOnAlloc_IHandler")]
		public virtual unsafe void OnAlloc (int size)
		{
			if (id_onAlloc_I == IntPtr.Zero)
				id_onAlloc_I = JNIEnv.GetMethodID (class_ref, "onAlloc", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The size is passed to Java as a plain int, with no check of sign or range on the
				// managed side.
				__args [0] = new JValue (size);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onAlloc_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAlloc", "(I)V"), __args);
			} finally {
			}
		}

		static Delegate cb_onFree_I;
#pragma warning disable 0169
		static Delegate GetOnFree_IHandler ()
		{
			if (cb_onFree_I == null)
				cb_onFree_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnFree_I);
			return cb_onFree_I;
		}

		/// <summary>
		/// Java-side entry for onFree; it forwards the byte count to the virtual OnFree so a
		/// managed override can record it.
		/// </summary>
		static void n_OnFree_I (IntPtr jnienv, IntPtr native__this, int sizeInBytes)
		{
			global::Com.Facebook.Imagepipeline.Memory.NoOpPoolStatsTracker __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.NoOpPoolStatsTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFree (sizeInBytes);
		}
#pragma warning restore 0169

		static IntPtr id_onFree_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='NoOpPoolStatsTracker']/method[@name='onFree' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onFree", "(I)V", "GetOnFree_IHandler")]
		public virtual unsafe void OnFree (int sizeInBytes)
		{
			if (id_onFree_I == IntPtr.Zero)
				id_onFree_I = JNIEnv.GetMethodID (class_ref, "onFree", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (sizeInBytes);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onFree_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFree", "(I)V"), __args);
			} finally {
			}
		}

		static Delegate cb_onHardCapReached;
#pragma warning disable 0169
		static Delegate GetOnHardCapReachedHandler ()
		{
			if (cb_onHardCapReached == null)
				cb_onHardCapReached = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHardCapReached);
			return cb_onHardCapReached;
		}

		/// <summary>
		/// Java-side entry for onHardCapReached; it takes no arguments and forwards to the virtual
		/// method.
		/// </summary>
		static void n_OnHardCapReached (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Memory.NoOpPoolStatsTracker __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.NoOpPoolStatsTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHardCapReached ();
		}
#pragma warning restore 0169

		static IntPtr id_onHardCapReached;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='NoOpPoolStatsTracker']/method[@name='onHardCapReached' and count(parameter)=0]"
		[Register ("onHardCapReached", "()V", "GetOnHardCapReachedHandler")]
		public virtual void OnHardCapReached ()
		{
			if (id_onHardCapReached == IntPtr.Zero)
				id_onHardCapReached = JNIEnv.GetMethodID (class_ref, "onHardCapReached", "()V");
			try {

				// The same threshold test as the other members: an exact instance makes a virtual
				// call, and a subclass makes a non-virtual call into this Java class.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onHardCapReached);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHardCapReached", "()V"));
			} finally {
			}
		}

		static Delegate cb_onSoftCapReached;
#pragma warning disable 0169
		static Delegate GetOnSoftCapReachedHandler ()
		{
			if (cb_onSoftCapReached == null)
				cb_onSoftCapReached = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSoftCapReached);
			return cb_onSoftCapReached;
		}

		/// <summary>
		/// Java-side entry for onSoftCapReached; it forwards to the virtual method.
		/// </summary>
		static void n_OnSoftCapReached (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Memory.NoOpPoolStatsTracker __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.NoOpPoolStatsTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSoftCapReached ();
		}
#pragma warning restore 0169

		static IntPtr id_onSoftCapReached;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='NoOpPoolStatsTracker']/method[@name='onSoftCapReached' and count(parameter)=0]"
		[Register ("onSoftCapReached", "()V", "GetOnSoftCapReachedHandler")]
		public virtual void OnSoftCapReached ()
		{
			if (id_onSoftCapReached == IntPtr.Zero)
				id_onSoftCapReached = JNIEnv.GetMethodID (class_ref, "onSoftCapReached", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onSoftCapReached);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSoftCapReached", "()V"));
			} finally {
			}
		}

		static Delegate cb_onValueRelease_I;
#pragma warning disable 0169
		static Delegate GetOnValueRelease_IHandler ()
		{
			if (cb_onValueRelease_I == null)
				cb_onValueRelease_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnValueRelease_I);
			return cb_onValueRelease_I;
		}

		/// <summary>
		/// Java-side entry for onValueRelease; the byte count goes to the virtual OnValueRelease
		/// unchanged.
		/// </summary>
		static void n_OnValueRelease_I (IntPtr jnienv, IntPtr native__this, int sizeInBytes)
		{
			global::Com.Facebook.Imagepipeline.Memory.NoOpPoolStatsTracker __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.NoOpPoolStatsTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnValueRelease (sizeInBytes);
		}
#pragma warning restore 0169

		static IntPtr id_onValueRelease_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='NoOpPoolStatsTracker']/method[@name='onValueRelease' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onValueRelease", "(I)V", "GetOnValueRelease_IHandler")]
		public virtual unsafe void OnValueRelease (int sizeInBytes)
		{
			if (id_onValueRelease_I == IntPtr.Zero)
				id_onValueRelease_I = JNIEnv.GetMethodID (class_ref, "onValueRelease", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (sizeInBytes);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onValueRelease_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onValueRelease", "(I)V"), __args);
			} finally {
			}
		}

		static Delegate cb_onValueReuse_I;
#pragma warning disable 0169
		static Delegate GetOnValueReuse_IHandler ()
		{
			if (cb_onValueReuse_I == null)
				cb_onValueReuse_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnValueReuse_I);
			return cb_onValueReuse_I;
		}

		/// <summary>
		/// Java-side entry for onValueReuse; the bucketed size goes to the virtual OnValueReuse
		/// unchanged.
		/// </summary>
		static void n_OnValueReuse_I (IntPtr jnienv, IntPtr native__this, int bucketedSize)
		{
			global::Com.Facebook.Imagepipeline.Memory.NoOpPoolStatsTracker __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.NoOpPoolStatsTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnValueReuse (bucketedSize);
		}
#pragma warning restore 0169

		static IntPtr id_onValueReuse_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='NoOpPoolStatsTracker']/method[@name='onValueReuse' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onValueReuse", "(I)V", "GetOnValueReuse_IHandler")]
		public virtual unsafe void OnValueReuse (int bucketedSize)
		{
			if (id_onValueReuse_I == IntPtr.Zero)
				id_onValueReuse_I = JNIEnv.GetMethodID (class_ref, "onValueReuse", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (bucketedSize);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onValueReuse_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onValueReuse", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setBasePool callback. The long field name encodes the Java
		/// parameter type so it cannot clash with other overloads.
		/// </summary>
		static Delegate cb_setBasePool_Lcom_facebook_imagepipeline_memory_BasePool_;
#pragma warning disable 0169
		static Delegate GetSetBasePool_Lcom_facebook_imagepipeline_memory_BasePool_Handler ()
		{
			if (cb_setBasePool_Lcom_facebook_imagepipeline_memory_BasePool_ == null)
				cb_setBasePool_Lcom_facebook_imagepipeline_memory_BasePool_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBasePool_Lcom_facebook_imagepipeline_memory_BasePool_);
			return cb_setBasePool_Lcom_facebook_imagepipeline_memory_BasePool_;
		}

		static void n_SetBasePool_Lcom_facebook_imagepipeline_memory_BasePool_ (IntPtr jnienv, IntPtr native__this, IntPtr native_basePool)
		{
			global::Com.Facebook.Imagepipeline.Memory.NoOpPoolStatsTracker __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.NoOpPoolStatsTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The pool argument is wrapped with DoNotTransfer, because the JNI call frame owns
			// that reference and frees it when the callback returns.
			global::Com.Facebook.Imagepipeline.Memory.BasePool basePool = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.BasePool> (native_basePool, JniHandleOwnership.DoNotTransfer);
			__this.SetBasePool (basePool);
		}
#pragma warning restore 0169

		static IntPtr id_setBasePool_Lcom_facebook_imagepipeline_memory_BasePool_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='NoOpPoolStatsTracker']/method[@name='setBasePool' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.memory.BasePool']]"
		[Register ("setBasePool", "(Lcom/facebook/imagepipeline/memory/BasePool;)V", "GetSetBasePool_Lcom_facebook_imagepipeline_memory_BasePool_Handler")]
		public virtual unsafe void SetBasePool (global::Com.Facebook.Imagepipeline.Memory.BasePool basePool)
		{
			if (id_setBasePool_Lcom_facebook_imagepipeline_memory_BasePool_ == IntPtr.Zero)
				id_setBasePool_Lcom_facebook_imagepipeline_memory_BasePool_ = JNIEnv.GetMethodID (class_ref, "setBasePool", "(Lcom/facebook/imagepipeline/memory/BasePool;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The JValue carries the pool wrapper's Java handle, so the Java method receives
				// the same Java object that the managed wrapper refers to.
				__args [0] = new JValue (basePool);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBasePool_Lcom_facebook_imagepipeline_memory_BasePool_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBasePool", "(Lcom/facebook/imagepipeline/memory/BasePool;)V"), __args);
			} finally {
			}
		}
	}
}
