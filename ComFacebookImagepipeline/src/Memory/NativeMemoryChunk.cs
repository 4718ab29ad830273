/*
 * Exposes a closeable Java memory-chunk class to managed code and lets managed subclasses override
 * its operations. Each member caches its JNI method ID in a static field on first use, then calls
 * the Java method. The call is virtual for this exact type, but nonvirtual on the Java
 * implementation for a managed subclass, so an override that calls base does not loop back into
 * itself. Matching static n_ methods are the entry points Java uses to reach managed overrides:
 * they map the receiver to its managed object and forward the arguments. Byte-array operations
 * copy the array across before the call and back afterwards, so changes made on either side reach
 * the caller.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Imagepipeline.Memory {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='NativeMemoryChunk']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/memory/NativeMemoryChunk", DoNotGenerateAcw=true)]
	public class NativeMemoryChunk : global::Java.Lang.Object, global::Java.IO.ICloseable {
		/// <summary>
		/// The class_ref getter fills this cache on its first call; new hides the base members of
		/// the same names.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Looks up the Java class once, stores it in java_class_handle and returns the cached
		/// value afterwards. The static method IDs in this class are resolved against it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/memory/NativeMemoryChunk", ref java_class_handle);
			}
		}

		/// <summary>
		/// The declared Java class; a subclass instance calls its methods nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every member compares this with GetType() to tell an instance of exactly this class from
		/// a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NativeMemoryChunk); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states who owns javaReference.
		/// </summary>
		protected NativeMemoryChunk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for the no-argument form, resolved on the first direct construction of
		/// this exact type.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='NativeMemoryChunk']/constructor[@name='NativeMemoryChunk' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeMemoryChunk () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already left a handle in place, the Java object exists and
			// none is created here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created from its own Java class by type and signature, so
				// Java-side calls dispatch to its overrides. The exact type instead uses the
				// cached constructor ID on class_ref.
				if (GetType () != typeof (NativeMemoryChunk)) {
					// StartCreateInstance allocates the Java object and returns a local reference
					// that SetHandle takes over (TransferLocalRef). FinishCreateInstance then runs
					// the constructor on it.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='NativeMemoryChunk']/constructor[@name='NativeMemoryChunk' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe NativeMemoryChunk (int size) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The size is packed once and shared by both creation paths.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (size);
				if (GetType () != typeof (NativeMemoryChunk)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
					return;
				}

				// For example, new NativeMemoryChunk(4096) on the exact type resolves <init>(I)V
				// once and passes 4096 as the single int argument.
				if (id_ctor_I == IntPtr.Zero)
					id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
			} finally {
			}
		}

		static Delegate cb_isClosed;
#pragma warning disable 0169
		static Delegate GetIsClosedHandler ()
		{
			// Built once, on request, so Java can reach a managed override of IsClosed.
			if (cb_isClosed == null)
				cb_isClosed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClosed);
			return cb_isClosed;
		}

		/// <summary>
		/// Java-to-managed entry: returns the managed IsClosed value, which reaches Java as its
		/// boolean result.
		/// </summary>
		static bool n_IsClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Memory.NativeMemoryChunk __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.NativeMemoryChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsClosed;
		}
#pragma warning restore 0169

		static IntPtr id_isClosed;
		public virtual unsafe bool IsClosed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='NativeMemoryChunk']/method[@name='isClosed' and count(parameter)=0]"
			[Register ("isClosed", "()Z", "GetIsClosedHandler")]
			get {
				// The ID is resolved against class_ref on first use. A subclass instead looks up
				// the method on ThresholdClass at every call and invokes it nonvirtually, reaching
				// the Java implementation even when a managed override exists.
				if (id_isClosed == IntPtr.Zero)
					id_isClosed = JNIEnv.GetMethodID (class_ref, "isClosed", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isClosed);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isClosed", "()Z"));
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

		static long n_GetNativePtr (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Memory.NativeMemoryChunk __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.NativeMemoryChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativePtr;
		}
#pragma warning restore 0169

		static IntPtr id_getNativePtr;
		public virtual unsafe long NativePtr {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='NativeMemoryChunk']/method[@name='getNativePtr' and count(parameter)=0]"
			[Register ("getNativePtr", "()J", "GetGetNativePtrHandler")]
			get {
				// Java's long is 64 bits and arrives unchanged as a C# long.
				if (id_getNativePtr == IntPtr.Zero)
					id_getNativePtr = JNIEnv.GetMethodID (class_ref, "getNativePtr", "()J");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getNativePtr);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNativePtr", "()J"));
				} finally {
				}
			}
		}

		static Delegate cb_getSize;
#pragma warning disable 0169
		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSize);
			return cb_getSize;
		}

		static int n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Memory.NativeMemoryChunk __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.NativeMemoryChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size;
		}
#pragma warning restore 0169

		static IntPtr id_getSize;
		public virtual unsafe int Size {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='NativeMemoryChunk']/method[@name='getSize' and count(parameter)=0]"
			[Register ("getSize", "()I", "GetGetSizeHandler")]
			get {
				// Same lookup and dispatch rule as IsClosed, returning Java's int through ()I.
				if (id_getSize == IntPtr.Zero)
					id_getSize = JNIEnv.GetMethodID (class_ref, "getSize", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getSize);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSize", "()I"));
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

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Memory.NativeMemoryChunk __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.NativeMemoryChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='NativeMemoryChunk']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			// A subclass's Close that calls base ends up in the Java close through the nonvirtual
			// branch.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_close);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
			} finally {
			}
		}

		static Delegate cb_copy_ILcom_facebook_imagepipeline_memory_NativeMemoryChunk_II;
#pragma warning disable 0169
		static Delegate GetCopy_ILcom_facebook_imagepipeline_memory_NativeMemoryChunk_IIHandler ()
		{
			if (cb_copy_ILcom_facebook_imagepipeline_memory_NativeMemoryChunk_II == null)
				cb_copy_ILcom_facebook_imagepipeline_memory_NativeMemoryChunk_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int, int>) n_Copy_ILcom_facebook_imagepipeline_memory_NativeMemoryChunk_II);
			return cb_copy_ILcom_facebook_imagepipeline_memory_NativeMemoryChunk_II;
		}

		static void n_Copy_ILcom_facebook_imagepipeline_memory_NativeMemoryChunk_II (IntPtr jnienv, IntPtr native__this, int offset, IntPtr native_other, int otherOffset, int count)
		{
			global::Com.Facebook.Imagepipeline.Memory.NativeMemoryChunk __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.NativeMemoryChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The other chunk arrives as its own handle and is wrapped without taking ownership,
			// so the override receives both chunks as managed objects.
			global::Com.Facebook.Imagepipeline.Memory.NativeMemoryChunk other = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.NativeMemoryChunk> (native_other, JniHandleOwnership.DoNotTransfer);
			__this.Copy (offset, other, otherOffset, count);
		}
#pragma warning restore 0169

		static IntPtr id_copy_ILcom_facebook_imagepipeline_memory_NativeMemoryChunk_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='NativeMemoryChunk']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='com.facebook.imagepipeline.memory.NativeMemoryChunk'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("copy", "(ILcom/facebook/imagepipeline/memory/NativeMemoryChunk;II)V", "GetCopy_ILcom_facebook_imagepipeline_memory_NativeMemoryChunk_IIHandler")]
		public virtual unsafe void Copy (int offset, global::Com.Facebook.Imagepipeline.Memory.NativeMemoryChunk other, int otherOffset, int count)
		{
			if (id_copy_ILcom_facebook_imagepipeline_memory_NativeMemoryChunk_II == IntPtr.Zero)
				id_copy_ILcom_facebook_imagepipeline_memory_NativeMemoryChunk_II = JNIEnv.GetMethodID (class_ref, "copy", "(ILcom/facebook/imagepipeline/memory/NativeMemoryChunk;II)V");
			try {
				// Arguments follow Java parameter order: this chunk's offset, the other chunk, its
				// offset, then count. For example, Copy(0, other, 16, 8) sends 0, other's handle,
				// 16 and 8.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (offset);
				__args [1] = new JValue (other);
				__args [2] = new JValue (otherOffset);
				__args [3] = new JValue (count);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_copy_ILcom_facebook_imagepipeline_memory_NativeMemoryChunk_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "copy", "(ILcom/facebook/imagepipeline/memory/NativeMemoryChunk;II)V"), __args);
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

		static sbyte n_Read_I (IntPtr jnienv, IntPtr native__this, int offset)
		{
			global::Com.Facebook.Imagepipeline.Memory.NativeMemoryChunk __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.NativeMemoryChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Read (offset);
		}
#pragma warning restore 0169

		static IntPtr id_read_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='NativeMemoryChunk']/method[@name='read' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("read", "(I)B", "GetRead_IHandler")]
		public virtual unsafe sbyte Read (int offset)
		{
			if (id_read_I == IntPtr.Zero)
				id_read_I = JNIEnv.GetMethodID (class_ref, "read", "(I)B");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (offset);

				// Java's byte is signed, so a stored 0xFF comes back as sbyte -1.
				if (GetType () == ThresholdType)
					return JNIEnv.CallByteMethod (Handle, id_read_I, __args);
				else
					return JNIEnv.CallNonvirtualByteMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "(I)B"), __args);
			} finally {
			}
		}

		static Delegate cb_read_IarrayBII;
#pragma warning disable 0169
		static Delegate GetRead_IarrayBIIHandler ()
		{
			if (cb_read_IarrayBII == null)
				cb_read_IarrayBII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int, int, int>) n_Read_IarrayBII);
			return cb_read_IarrayBII;
		}

		static int n_Read_IarrayBII (IntPtr jnienv, IntPtr native__this, int nativeMemoryOffset, IntPtr native_byteArray, int byteArrayOffset, int count)
		{
			global::Com.Facebook.Imagepipeline.Memory.NativeMemoryChunk __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.NativeMemoryChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a fresh managed array before the override sees it.
			byte[] byteArray = (byte[]) JNIEnv.GetArray (native_byteArray, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.Read (nativeMemoryOffset, byteArray, byteArrayOffset, count);
			// The whole array is copied back so bytes the override stored appear in the Java
			// caller's array.
			if (byteArray != null)
				JNIEnv.CopyArray (byteArray, native_byteArray);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_read_IarrayBII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='NativeMemoryChunk']/method[@name='read' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("read", "(I[BII)I", "GetRead_IarrayBIIHandler")]
		public virtual unsafe int Read (int nativeMemoryOffset, byte[] byteArray, int byteArrayOffset, int count)
		{
			if (id_read_IarrayBII == IntPtr.Zero)
				id_read_IarrayBII = JNIEnv.GetMethodID (class_ref, "read", "(I[BII)I");
			// NewArray makes a Java copy of the managed array, and the Java method works on that
			// copy, not on byteArray itself.
			IntPtr native_byteArray = JNIEnv.NewArray (byteArray);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (nativeMemoryOffset);
				__args [1] = new JValue (native_byteArray);
				__args [2] = new JValue (byteArrayOffset);
				__args [3] = new JValue (count);

				int __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_read_IarrayBII, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "(I[BII)I"), __args);
				return __ret;
			} finally {
				// Copying the whole Java array back makes the bytes the call stored visible in
				// byteArray. For example, with a length-8 array, byteArrayOffset 2 and count 4,
				// any positions Java changed get the new values and the rest return as they went
				// in. Because this is in finally, the copy-back and the local reference deletion
				// run even when the call throws; a null byteArray skips both.
				if (byteArray != null) {
					JNIEnv.CopyArray (native_byteArray, byteArray);
					JNIEnv.DeleteLocalRef (native_byteArray);
				}
			}
		}

		static Delegate cb_write_IarrayBII;
#pragma warning disable 0169
		static Delegate GetWrite_IarrayBIIHandler ()
		{
			if (cb_write_IarrayBII == null)
				cb_write_IarrayBII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int, int, int>) n_Write_IarrayBII);
			return cb_write_IarrayBII;
		}

		static int n_Write_IarrayBII (IntPtr jnienv, IntPtr native__this, int nativeMemoryOffset, IntPtr native_byteArray, int byteArrayOffset, int count)
		{
			global::Com.Facebook.Imagepipeline.Memory.NativeMemoryChunk __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.NativeMemoryChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] byteArray = (byte[]) JNIEnv.GetArray (native_byteArray, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.Write (nativeMemoryOffset, byteArray, byteArrayOffset, count);
			// The copy-back matches the read path, so the Java array reflects any change the
			// override made.
			if (byteArray != null)
				JNIEnv.CopyArray (byteArray, native_byteArray);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_write_IarrayBII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='NativeMemoryChunk']/method[@name='write' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("write", "(I[BII)I", "GetWrite_IarrayBIIHandler")]
		public virtual unsafe int Write (int nativeMemoryOffset, byte[] byteArray, int byteArrayOffset, int count)
		{
			if (id_write_IarrayBII == IntPtr.Zero)
				id_write_IarrayBII = JNIEnv.GetMethodID (class_ref, "write", "(I[BII)I");
			// The managed bytes reach Java the same way as in Read.
			IntPtr native_byteArray = JNIEnv.NewArray (byteArray);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (nativeMemoryOffset);
				__args [1] = new JValue (native_byteArray);
				__args [2] = new JValue (byteArrayOffset);
				__args [3] = new JValue (count);

				int __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_write_IarrayBII, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "write", "(I[BII)I"), __args);
				return __ret;
			} finally {
				// The copy-back runs here too, so after the call byteArray holds whatever the Java
				// array holds; a null byteArray skips it.
				if (byteArray != null) {
					JNIEnv.CopyArray (native_byteArray, byteArray);
					JNIEnv.DeleteLocalRef (native_byteArray);
				}
			}
		}

	}
}
