/*
 * Binds the Java DiskStorage interface, its nested Entry and Inserter interfaces, and the
 * DiskDumpInfo class so that Java objects of those types can be used from C#. Each interface is
 * paired with an invoker class that the runtime instantiates when a Java object arrives with no
 * managed peer. The invoker's constructor checks the object against the interface and keeps a
 * global reference to the object's own class, and Dispose releases that reference. Property
 * getters call into Java through method IDs looked up on that class on first use. The static n_
 * callbacks and handler factories carry calls the other way, from Java into a managed
 * implementation.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Cache.Disk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskStorage.DiskDumpInfo']"
	[global::Android.Runtime.Register ("com/facebook/cache/disk/DiskStorage$DiskDumpInfo", DoNotGenerateAcw=true)]
	public class DiskStorageDiskDumpInfo : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Looks up the nested class by its binary name, which uses a dollar sign; the
				// handle is kept in java_class_handle after the first lookup.
				return JNIEnv.FindClass ("com/facebook/cache/disk/DiskStorage$DiskDumpInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DiskStorageDiskDumpInfo); }
		}

		/// <summary>
		/// The only constructor adopts a reference to an object that already exists in Java; no
		/// constructor here creates a new Java object.
		/// </summary>
		protected DiskStorageDiskDumpInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.cache.disk']/interface[@name='DiskStorage']"
	[Register ("com/facebook/cache/disk/DiskStorage", "", "Com.Facebook.Cache.Disk.IDiskStorageInvoker")]
	public interface IDiskStorage : IJavaObject, IDisposable {

		/// <summary>
		/// Reading Entries from managed code runs getEntries on the Java object. The Register
		/// attribute names the handler through which Java reaches a managed implementation.
		/// </summary>
		global::System.Collections.Generic.ICollection<global::Com.Facebook.Cache.Disk.IDiskStorageEntry> Entries {
			[Register ("getEntries", "()Ljava/util/Collection;", "GetEntriesHandler:Com.Facebook.Cache.Disk.IDiskStorageInvoker, Naxam.FrescoImagePipeline.Droid")] get;
		}
	}

	[global::Android.Runtime.Register ("com/facebook/cache/disk/DiskStorage", DoNotGenerateAcw=true)]
	internal partial class IDiskStorageInvoker : global::Java.Lang.Object, global::Com.Facebook.Cache.Disk.IDiskStorage {
		/// <summary>
		/// Resolved once when the invoker type is first used; Validate tests incoming handles
		/// against this interface class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/cache/disk/DiskStorage");

		/// <summary>
		/// Reports the per-instance class reference rather than a static one, because the invoker
		/// wraps objects of whatever class implements the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDiskStorageInvoker); }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface, so
		/// method IDs are looked up on the actual implementation; this invoker owns it and releases
		/// it in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a handle, with transfer deciding who owns the handle
		/// afterwards.
		/// </summary>
		public static global::Com.Facebook.Cache.Disk.IDiskStorage GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IDiskStorage> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the base-constructor argument, so a handle whose object is not a DiskStorage
			// throws InvalidCastException before the wrapper adopts it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.cache.disk.DiskStorage"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroed after deletion so a second Dispose call skips the delete instead of freeing
			// the same global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDiskStorageInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one for the
			// wrapper's lifetime, and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached across calls, so the delegate is created once for the process.
		/// </summary>
		static Delegate cb_getEntries;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute's connector string; returns the delegate used as the
		/// native implementation of getEntries for managed implementations.
		/// </summary>
		static Delegate GetEntriesHandler ()
		{
			if (cb_getEntries == null)
				cb_getEntries = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEntries);
			return cb_getEntries;
		}

		static IntPtr n_GetEntries (IntPtr jnienv, IntPtr native__this)
		{
			// Java keeps ownership of the incoming this reference, hence DoNotTransfer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed collection to a Java collection and hands back a local
			// reference as the JNI return value.
			return global::Android.Runtime.JavaCollection<global::Com.Facebook.Cache.Disk.IDiskStorageEntry>.ToLocalJniHandle (__this.Entries);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the getEntries method ID, zero until Entries is first read.
		/// </summary>
		IntPtr id_getEntries;
		public unsafe global::System.Collections.Generic.ICollection<global::Com.Facebook.Cache.Disk.IDiskStorageEntry> Entries {
			get {
				if (id_getEntries == IntPtr.Zero)
					id_getEntries = JNIEnv.GetMethodID (class_ref, "getEntries", "()Ljava/util/Collection;");
				// TransferLocalRef lets the returned collection wrapper take over the local
				// reference that CallObjectMethod produced.
				return global::Android.Runtime.JavaCollection<global::Com.Facebook.Cache.Disk.IDiskStorageEntry>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getEntries), JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.cache.disk']/interface[@name='DiskStorage.Entry']"
	[Register ("com/facebook/cache/disk/DiskStorage$Entry", "", "Com.Facebook.Cache.Disk.IDiskStorageEntryInvoker")]
	public interface IDiskStorageEntry : IJavaObject, IDisposable {

		/// <summary>
		/// Reading Resource calls getResource on the Java entry and wraps the result as an
		/// IBinaryResource.
		/// </summary>
		global::Com.Facebook.Binaryresource.IBinaryResource Resource {
			[Register ("getResource", "()Lcom/facebook/binaryresource/BinaryResource;", "GetResourceHandler:Com.Facebook.Cache.Disk.IDiskStorageEntryInvoker, Naxam.FrescoImagePipeline.Droid")] get;
		}
	}

	[global::Android.Runtime.Register ("com/facebook/cache/disk/DiskStorage$Entry", DoNotGenerateAcw=true)]
	internal partial class IDiskStorageEntryInvoker : global::Java.Lang.Object, global::Com.Facebook.Cache.Disk.IDiskStorageEntry {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/cache/disk/DiskStorage$Entry");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDiskStorageEntryInvoker); }
		}

		IntPtr class_ref;

		public static global::Com.Facebook.Cache.Disk.IDiskStorageEntry GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IDiskStorageEntry> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.cache.disk.DiskStorage.Entry"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDiskStorageEntryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getResource;
#pragma warning disable 0169
		static Delegate GetResourceHandler ()
		{
			if (cb_getResource == null)
				cb_getResource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResource);
			return cb_getResource;
		}

		static IntPtr n_GetResource (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IDiskStorageEntry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the managed resource as a local JNI reference for Java to receive.
			return JNIEnv.ToLocalJniHandle (__this.Resource);
		}
#pragma warning restore 0169

		IntPtr id_getResource;
		public unsafe global::Com.Facebook.Binaryresource.IBinaryResource Resource {
			get {
				// The method ID is looked up only on the first read; later reads reuse it.
				if (id_getResource == IntPtr.Zero)
					id_getResource = JNIEnv.GetMethodID (class_ref, "getResource", "()Lcom/facebook/binaryresource/BinaryResource;");
				// The local reference of the returned object is handed to the managed wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Binaryresource.IBinaryResource> (JNIEnv.CallObjectMethod (Handle, id_getResource), JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.cache.disk']/interface[@name='DiskStorage.Inserter']"
	[Register ("com/facebook/cache/disk/DiskStorage$Inserter", "", "Com.Facebook.Cache.Disk.IDiskStorageInserterInvoker")]
	public interface IDiskStorageInserter : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/facebook/cache/disk/DiskStorage$Inserter", DoNotGenerateAcw=true)]
	internal partial class IDiskStorageInserterInvoker : global::Java.Lang.Object, global::Com.Facebook.Cache.Disk.IDiskStorageInserter {
		/// <summary>
		/// The Inserter invoker binds no methods; it only validates, wraps and releases handles in
		/// the same way as the other invokers.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/cache/disk/DiskStorage$Inserter");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDiskStorageInserterInvoker); }
		}

		IntPtr class_ref;

		public static global::Com.Facebook.Cache.Disk.IDiskStorageInserter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IDiskStorageInserter> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.cache.disk.DiskStorage.Inserter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDiskStorageInserterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
