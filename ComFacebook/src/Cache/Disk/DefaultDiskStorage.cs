/*
 * Exposes a Java disk-cache storage class and its nested entry, file-type and inserter classes to
 * C# through JNI. Managed code can call the Java object, and Java can call back into managed
 * overrides. Each forwarding member resolves a Java method ID once, caches it in a static field,
 * passes its arguments in a stack-allocated JValue array and converts the result back, freeing any
 * Java string it created in a finally block. Every overridable member also has a static n_
 * callback and a cached delegate, named in its Register attribute, which Java uses to reach a
 * managed subclass's override. Insert returns an inserter whose WriteData, Commit and CleanUp
 * forward the same way. Entries returns a Java list viewed as IDiskStorageEntry items, and the
 * nested entry class forwards Id, Resource, Size and Timestamp likewise.
 */
using Android.Runtime;
using Android.OS;
using Java.Interop;
using Java.Lang;
using Java.Lang.Annotation;
using Java.Lang.Reflect;
using Java.Util.Concurrent;

using System.IO;
using System;
using System.Collections.Generic;
using Com.Facebook.Cache.Common;
using Com.Facebook.Common.References;
using Com.Facebook.Cache.Disk;

namespace Com.Facebook.Cache.Disk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DefaultDiskStorage']"
	[Register ("com/facebook/cache/disk/DefaultDiskStorage", DoNotGenerateAcw=true)]
	public partial class DefaultDiskStorage : Java.Lang.Object, IDiskStorage {

		/// <summary>
		/// Fills the interface's ICollection-typed member by copying the IList from Entries into a
		/// new List on every read. Each access therefore makes a fresh JNI call and yields a
		/// separate managed list. Later adds or removals on the Java list do not change a copy
		/// already returned, though its items are the same entry objects.
		/// </summary>
		System.Collections.Generic.ICollection<IDiskStorageEntry> IDiskStorage.Entries {
			get {  return new System.Collections.Generic.List<Com.Facebook.Cache.Disk.IDiskStorageEntry> (this.Entries);  }
		}

		/// <summary>
		/// Holds the resolved Java class reference for this type, hiding the base field of the same
		/// name so this class keeps its own. It is zero until class_ref is first read.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle through the ref argument on the first call and
				// returns the stored value after that. Every method-ID lookup in this class shares
				// that one class lookup.
				return JNIEnv.FindClass ("com/facebook/cache/disk/DefaultDiskStorage", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class used for the non-virtual calls made when the runtime type is a managed
		/// subclass. It always names the Java DefaultDiskStorage class, never the subclass's own
		/// Java peer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every forwarding member. Equal means the object is exactly
		/// this class and the Java method is called virtually; unequal means a managed subclass,
		/// and the Java base implementation is called directly.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultDiskStorage); }
		}

		/// <summary>
		/// Wraps an existing Java object when the runtime needs a managed peer for a Java instance.
		/// The transfer value says whether this object takes over the given reference or leaves it
		/// with the caller.
		/// </summary>
		protected DefaultDiskStorage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the three-argument Java constructor. It is resolved on the first exact-type
		/// construction and reused for all later ones.
		/// </summary>
		static IntPtr id_ctor_Ljava_io_File_ILcom_facebook_cache_common_CacheErrorLogger_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DefaultDiskStorage']/constructor[@name='DefaultDiskStorage' and count(parameter)=3 and parameter[1][@type='java.io.File'] and parameter[2][@type='int'] and parameter[3][@type='com.facebook.cache.common.CacheErrorLogger']]"
		[Register (".ctor", "(Ljava/io/File;ILcom/facebook/cache/common/CacheErrorLogger;)V", "")]
		public unsafe DefaultDiskStorage (global::Java.IO.File rootDirectory, int version, global::Com.Facebook.Cache.Common.ICacheErrorLogger cacheErrorLogger)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java side created the object first and is now
			// activating this managed peer. Returning here keeps a second Java instance from being
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// Three JValues in the order of the (File, int, CacheErrorLogger) signature. The
			// object arguments travel as their Java handles, so a null directory or logger reaches
			// the Java constructor as null.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (rootDirectory);
			__args [1] = new JValue (version);
			__args [2] = new JValue (cacheErrorLogger);
			// A managed subclass needs an instance of its own registered Java class rather than of
			// DefaultDiskStorage. So it is created by runtime type and signature string instead of
			// through the cached constructor ID.
			if (GetType () != typeof (DefaultDiskStorage)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/File;ILcom/facebook/cache/common/CacheErrorLogger;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split into two steps. StartCreateInstance allocates the Java object,
				// and SetHandle binds it to this peer before FinishCreateInstance runs the Java
				// constructor. Any call the constructor makes into overridden members then finds
				// the managed object already attached.
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/File;ILcom/facebook/cache/common/CacheErrorLogger;)V", __args);
				return;
			}

			// Resolved once. The ID belongs to DefaultDiskStorage's own constructor, so it is only
			// used on the exact-type path.
			if (id_ctor_Ljava_io_File_ILcom_facebook_cache_common_CacheErrorLogger_ == IntPtr.Zero)
				id_ctor_Ljava_io_File_ILcom_facebook_cache_common_CacheErrorLogger_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/File;ILcom/facebook/cache/common/CacheErrorLogger;)V");
			// TransferLocalRef lets SetHandle take over the local reference that
			// StartCreateInstance returns, so this constructor does not delete it separately.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_File_ILcom_facebook_cache_common_CacheErrorLogger_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_File_ILcom_facebook_cache_common_CacheErrorLogger_, __args);
		}

		/// <summary>
		/// Delegate that Java's native hook for getDumpInfo invokes on managed subclasses. Keeping
		/// it in a static field builds it once and keeps it reachable for as long as Java may call
		/// it.
		/// </summary>
		static Delegate cb_getDumpInfo;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named as the connector in DumpInfo's Register attribute. It returns the
		/// cached delegate, creating it from n_GetDumpInfo through JNINativeWrapper on the first
		/// request.
		/// </summary>
		static Delegate GetGetDumpInfoHandler ()
		{
			if (cb_getDumpInfo == null)
				cb_getDumpInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDumpInfo);
			return cb_getDumpInfo;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for the Java this-handle without taking
		/// ownership, then reads DumpInfo, which may be a subclass override.
		/// </summary>
		static IntPtr n_GetDumpInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.DefaultDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DefaultDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a new local reference, which Java
			// receives as the return value. A null DumpInfo becomes a null handle.
			return JNIEnv.ToLocalJniHandle (__this.DumpInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getDumpInfo, resolved against DefaultDiskStorage on first use and
		/// shared by all instances.
		/// </summary>
		static IntPtr id_getDumpInfo;
		public virtual unsafe global::Com.Facebook.Cache.Disk.DiskStorageDiskDumpInfo DumpInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DefaultDiskStorage']/method[@name='getDumpInfo' and count(parameter)=0]"
			[Register ("getDumpInfo", "()Lcom/facebook/cache/disk/DiskStorage$DiskDumpInfo;", "GetGetDumpInfoHandler")]
			get {
				if (id_getDumpInfo == IntPtr.Zero)
					id_getDumpInfo = JNIEnv.GetMethodID (class_ref, "getDumpInfo", "()Lcom/facebook/cache/disk/DiskStorage$DiskDumpInfo;");
				// For example, a plain DefaultDiskStorage takes the first branch and calls
				// getDumpInfo virtually. A managed subclass whose override reads base.DumpInfo
				// takes the second branch, because a virtual call there would land in the Java
				// stub for the override and come back to the same managed code without end. The
				// second branch looks up its method ID on every call instead of caching it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Facebook.Cache.Disk.DiskStorageDiskDumpInfo> (JNIEnv.CallObjectMethod  (Handle, id_getDumpInfo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Facebook.Cache.Disk.DiskStorageDiskDumpInfo> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDumpInfo", "()Lcom/facebook/cache/disk/DiskStorage$DiskDumpInfo;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached connector delegate for getEntries, built at most once and shared by every
		/// instance.
		/// </summary>
		static Delegate cb_getEntries;
#pragma warning disable 0169
		static Delegate GetGetEntriesHandler ()
		{
			if (cb_getEntries == null)
				cb_getEntries = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEntries);
			return cb_getEntries;
		}

		/// <summary>
		/// Java-facing callback for getEntries. The list from Entries, possibly built by an
		/// override, must become a Java list before Java can use it.
		/// </summary>
		static IntPtr n_GetEntries (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.DefaultDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DefaultDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle produces a Java list handle from the managed IList and
			// returns it as a local reference for Java to own.
			return global::Android.Runtime.JavaList<Com.Facebook.Cache.Disk.IDiskStorageEntry>.ToLocalJniHandle (__this.Entries);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getEntries, resolved on first read of Entries.
		/// </summary>
		static IntPtr id_getEntries;
		/// <summary>
		/// Returns the Java list from getEntries wrapped as a JavaList, so this IList works against
		/// the Java list itself. The explicit ICollection member above copies it instead.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Facebook.Cache.Disk.IDiskStorageEntry> Entries {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DefaultDiskStorage']/method[@name='getEntries' and count(parameter)=0]"
			[Register ("getEntries", "()Ljava/util/List;", "GetGetEntriesHandler")]
			get {
				if (id_getEntries == IntPtr.Zero)
					id_getEntries = JNIEnv.GetMethodID (class_ref, "getEntries", "()Ljava/util/List;");
				// TransferLocalRef hands the local reference from getEntries to the JavaList
				// wrapper, so it is neither leaked nor deleted twice here.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Facebook.Cache.Disk.IDiskStorageEntry>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getEntries), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Facebook.Cache.Disk.IDiskStorageEntry>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEntries", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector delegate for isEnabled. Like the others, it is created lazily and kept for the
		/// life of the process.
		/// </summary>
		static Delegate cb_isEnabled;
#pragma warning disable 0169
		static Delegate GetIsEnabledHandler ()
		{
			if (cb_isEnabled == null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
			return cb_isEnabled;
		}

		/// <summary>
		/// Callback for Java's isEnabled on a managed subclass. The managed bool is returned
		/// directly as a jboolean, so nothing needs converting or freeing.
		/// </summary>
		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.DefaultDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DefaultDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEnabled;
		}
#pragma warning restore 0169

		static IntPtr id_isEnabled;
		/// <summary>
		/// Forwards to Java isEnabled. A primitive result needs no reference handling, unlike the
		/// object-returning members.
		/// </summary>
		public virtual unsafe bool IsEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DefaultDiskStorage']/method[@name='isEnabled' and count(parameter)=0]"
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get {
				if (id_isEnabled == IntPtr.Zero)
					id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
				// Same threshold rule as DumpInfo: virtual for the exact type, and a direct call
				// to the Java base method for subclasses so an override calling base cannot
				// recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
			}
		}

		/// <summary>
		/// Connector delegate for isExternal, cached on first request.
		/// </summary>
		static Delegate cb_isExternal;
#pragma warning disable 0169
		static Delegate GetIsExternalHandler ()
		{
			if (cb_isExternal == null)
				cb_isExternal = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsExternal);
			return cb_isExternal;
		}

		/// <summary>
		/// Callback for Java's isExternal. It looks up the peer without ownership and returns the
		/// managed, possibly overridden, value.
		/// </summary>
		static bool n_IsExternal (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.DefaultDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DefaultDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsExternal;
		}
#pragma warning restore 0169

		static IntPtr id_isExternal;
		/// <summary>
		/// Forwards to Java isExternal and returns its boolean unchanged.
		/// </summary>
		public virtual unsafe bool IsExternal {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DefaultDiskStorage']/method[@name='isExternal' and count(parameter)=0]"
			[Register ("isExternal", "()Z", "GetIsExternalHandler")]
			get {
				if (id_isExternal == IntPtr.Zero)
					id_isExternal = JNIEnv.GetMethodID (class_ref, "isExternal", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isExternal);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isExternal", "()Z"));
			}
		}

		/// <summary>
		/// Connector delegate for getStorageName, cached on first request.
		/// </summary>
		static Delegate cb_getStorageName;
#pragma warning disable 0169
		static Delegate GetGetStorageNameHandler ()
		{
			if (cb_getStorageName == null)
				cb_getStorageName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStorageName);
			return cb_getStorageName;
		}

		/// <summary>
		/// Callback for Java's getStorageName. It reads the managed StorageName and returns it to
		/// Java as a string reference.
		/// </summary>
		static IntPtr n_GetStorageName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.DefaultDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DefaultDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a new Java string local reference from the managed value for Java to
			// receive. A null name becomes a null handle.
			return JNIEnv.NewString (__this.StorageName);
		}
#pragma warning restore 0169

		static IntPtr id_getStorageName;
		/// <summary>
		/// Forwards to Java getStorageName and converts the Java string to a managed one.
		/// </summary>
		public virtual unsafe string StorageName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DefaultDiskStorage']/method[@name='getStorageName' and count(parameter)=0]"
			[Register ("getStorageName", "()Ljava/lang/String;", "GetGetStorageNameHandler")]
			get {
				if (id_getStorageName == IntPtr.Zero)
					id_getStorageName = JNIEnv.GetMethodID (class_ref, "getStorageName", "()Ljava/lang/String;");
				// GetString with TransferLocalRef copies the Java string into a managed string and
				// deletes the local reference. A null Java result gives null.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getStorageName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStorageName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector delegate for clearAll; it uses an Action because the Java method returns void.
		/// </summary>
		static Delegate cb_clearAll;
#pragma warning disable 0169
		static Delegate GetClearAllHandler ()
		{
			if (cb_clearAll == null)
				cb_clearAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearAll);
			return cb_clearAll;
		}

		/// <summary>
		/// Callback for Java's clearAll. It finds the managed peer and runs its ClearAll, which may
		/// be overridden; there is no result to marshal.
		/// </summary>
		static void n_ClearAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.DefaultDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DefaultDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearAll ();
		}
#pragma warning restore 0169

		static IntPtr id_clearAll;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DefaultDiskStorage']/method[@name='clearAll' and count(parameter)=0]"
		[Register ("clearAll", "()V", "GetClearAllHandler")]
		public virtual unsafe void ClearAll ()
		{
			if (id_clearAll == IntPtr.Zero)
				id_clearAll = JNIEnv.GetMethodID (class_ref, "clearAll", "()V");
			// Void calls still branch on the threshold type, so a subclass override that calls
			// base.ClearAll reaches the Java implementation and not itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearAll);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearAll", "()V"));
		}

		/// <summary>
		/// Connector delegate for contains. Its name carries the Java parameter signature, as every
		/// overload-capable member here does.
		/// </summary>
		static Delegate cb_contains_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetContains_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_contains_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_contains_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Contains_Ljava_lang_String_Ljava_lang_Object_);
			return cb_contains_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Callback for Java's contains. The string argument is copied and debugInfo is looked up
		/// with DoNotTransfer, because Java still owns both argument references.
		/// </summary>
		static bool n_Contains_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resourceId, IntPtr native_debugInfo)
		{
			global::Com.Facebook.Cache.Disk.DefaultDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DefaultDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string resourceId = JNIEnv.GetString (native_resourceId, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object debugInfo = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_debugInfo, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Contains (resourceId, debugInfo);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for contains(String, Object), resolved once against DefaultDiskStorage.
		/// </summary>
		static IntPtr id_contains_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DefaultDiskStorage']/method[@name='contains' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("contains", "(Ljava/lang/String;Ljava/lang/Object;)Z", "GetContains_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe bool Contains (string resourceId, Java.Lang.Object debugInfo)
		{
			if (id_contains_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_contains_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "contains", "(Ljava/lang/String;Ljava/lang/Object;)Z");
			// The managed resourceId must become a Java string before the call. The local
			// reference this creates is freed in the finally block, even if the Java method
			// throws.
			IntPtr native_resourceId = JNIEnv.NewString (resourceId);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_resourceId);
				// debugInfo is passed as its Java handle, so any Java object or null can be given.
				// The Java method alone decides what it does with it.
				__args [1] = new JValue (debugInfo);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_contains_Ljava_lang_String_Ljava_lang_Object_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contains", "(Ljava/lang/String;Ljava/lang/Object;)Z"), __args);
				return __ret;
			} finally {
				// Freed on every path, because an unreleased local reference stays in the current
				// JNI frame's table until that frame ends.
				JNIEnv.DeleteLocalRef (native_resourceId);
			}
		}

		/// <summary>
		/// Connector delegate for getResource(String, Object), cached on first request.
		/// </summary>
		static Delegate cb_getResource_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGetResource_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_getResource_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_getResource_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetResource_Ljava_lang_String_Ljava_lang_Object_);
			return cb_getResource_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Callback for Java's getResource. It converts both arguments without taking ownership and
		/// returns the managed result as a new local reference.
		/// </summary>
		static IntPtr n_GetResource_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resourceId, IntPtr native_debugInfo)
		{
			global::Com.Facebook.Cache.Disk.DefaultDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DefaultDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string resourceId = JNIEnv.GetString (native_resourceId, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object debugInfo = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_debugInfo, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetResource (resourceId, debugInfo));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getResource; its signature tells it apart from the entry class's
		/// parameterless getResource.
		/// </summary>
		static IntPtr id_getResource_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DefaultDiskStorage']/method[@name='getResource' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("getResource", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/facebook/binaryresource/BinaryResource;", "GetGetResource_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Facebook.Binaryresource.IBinaryResource GetResource (string resourceId, Java.Lang.Object debugInfo)
		{
			if (id_getResource_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_getResource_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getResource", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/facebook/binaryresource/BinaryResource;");
			// resourceId becomes a Java string here and is released in the finally block below,
			// whatever the call returns or throws.
			IntPtr native_resourceId = JNIEnv.NewString (resourceId);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_resourceId);
				__args [1] = new JValue (debugInfo);
				global::Com.Facebook.Binaryresource.IBinaryResource __ret;
				// The returned Java object is wrapped through GetObject as IBinaryResource, taking
				// over its local reference. The runtime picks the managed type from the Java
				// object's class, and a null result yields null.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Facebook.Binaryresource.IBinaryResource> (JNIEnv.CallObjectMethod  (Handle, id_getResource_Ljava_lang_String_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Facebook.Binaryresource.IBinaryResource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResource", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/facebook/binaryresource/BinaryResource;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_resourceId);
			}
		}

		/// <summary>
		/// Connector delegate for insert, cached on first request.
		/// </summary>
		static Delegate cb_insert_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetInsert_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_insert_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_insert_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Insert_Ljava_lang_String_Ljava_lang_Object_);
			return cb_insert_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Callback for Java's insert. The managed inserter returned, possibly by an override, goes
		/// back to Java as a local reference.
		/// </summary>
		static IntPtr n_Insert_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resourceId, IntPtr native_debugInfo)
		{
			global::Com.Facebook.Cache.Disk.DefaultDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DefaultDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string resourceId = JNIEnv.GetString (native_resourceId, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object debugInfo = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_debugInfo, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Insert (resourceId, debugInfo));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for insert, whose Java return type is the nested Inserter interface of
		/// DiskStorage.
		/// </summary>
		static IntPtr id_insert_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DefaultDiskStorage']/method[@name='insert' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("insert", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/facebook/cache/disk/DiskStorage$Inserter;", "GetInsert_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Facebook.Cache.Disk.IDiskStorageInserter Insert (string resourceId, Java.Lang.Object debugInfo)
		{
			if (id_insert_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_insert_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "insert", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/facebook/cache/disk/DiskStorage$Inserter;");
			// The Java string for resourceId lives only for this call and is released in the
			// finally block.
			IntPtr native_resourceId = JNIEnv.NewString (resourceId);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_resourceId);
				__args [1] = new JValue (debugInfo);
				global::Com.Facebook.Cache.Disk.IDiskStorageInserter __ret;
				// The Java inserter comes back as IDiskStorageInserter. Its WriteData, Commit and
				// CleanUp calls then go to that Java object, for example through InserterImpl
				// below.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Facebook.Cache.Disk.IDiskStorageInserter> (JNIEnv.CallObjectMethod  (Handle, id_insert_Ljava_lang_String_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Facebook.Cache.Disk.IDiskStorageInserter> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "insert", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/facebook/cache/disk/DiskStorage$Inserter;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_resourceId);
			}
		}

		/// <summary>
		/// Connector delegate for purgeUnexpectedResources, cached on first request.
		/// </summary>
		static Delegate cb_purgeUnexpectedResources;
#pragma warning disable 0169
		static Delegate GetPurgeUnexpectedResourcesHandler ()
		{
			if (cb_purgeUnexpectedResources == null)
				cb_purgeUnexpectedResources = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PurgeUnexpectedResources);
			return cb_purgeUnexpectedResources;
		}

		/// <summary>
		/// Callback for Java's purgeUnexpectedResources. It runs the managed, possibly overridden,
		/// method; there is nothing to return.
		/// </summary>
		static void n_PurgeUnexpectedResources (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.DefaultDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DefaultDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PurgeUnexpectedResources ();
		}
#pragma warning restore 0169

		static IntPtr id_purgeUnexpectedResources;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DefaultDiskStorage']/method[@name='purgeUnexpectedResources' and count(parameter)=0]"
		[Register ("purgeUnexpectedResources", "()V", "GetPurgeUnexpectedResourcesHandler")]
		public virtual unsafe void PurgeUnexpectedResources ()
		{
			if (id_purgeUnexpectedResources == IntPtr.Zero)
				id_purgeUnexpectedResources = JNIEnv.GetMethodID (class_ref, "purgeUnexpectedResources", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_purgeUnexpectedResources);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "purgeUnexpectedResources", "()V"));
		}

		/// <summary>
		/// Two Java methods are named remove, so the field, handler and callback names carry the
		/// parameter signature to keep the overloads apart. This group handles the entry overload.
		/// </summary>
		static Delegate cb_remove_Lcom_facebook_cache_disk_DiskStorage_Entry_;
#pragma warning disable 0169
		static Delegate GetRemove_Lcom_facebook_cache_disk_DiskStorage_Entry_Handler ()
		{
			if (cb_remove_Lcom_facebook_cache_disk_DiskStorage_Entry_ == null)
				cb_remove_Lcom_facebook_cache_disk_DiskStorage_Entry_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_Remove_Lcom_facebook_cache_disk_DiskStorage_Entry_);
			return cb_remove_Lcom_facebook_cache_disk_DiskStorage_Entry_;
		}

		/// <summary>
		/// Callback for Java's remove(Entry). The entry handle is wrapped as IDiskStorageEntry
		/// without ownership, and the managed long result is returned as is.
		/// </summary>
		static long n_Remove_Lcom_facebook_cache_disk_DiskStorage_Entry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entry)
		{
			global::Com.Facebook.Cache.Disk.DefaultDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DefaultDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Disk.IDiskStorageEntry entry = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IDiskStorageEntry> (native_entry, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.Remove (entry);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for remove(DiskStorage$Entry), whose Java return type is long.
		/// </summary>
		static IntPtr id_remove_Lcom_facebook_cache_disk_DiskStorage_Entry_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DefaultDiskStorage']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.disk.DiskStorage.Entry']]"
		[Register ("remove", "(Lcom/facebook/cache/disk/DiskStorage$Entry;)J", "GetRemove_Lcom_facebook_cache_disk_DiskStorage_Entry_Handler")]
		public virtual unsafe long Remove (global::Com.Facebook.Cache.Disk.IDiskStorageEntry entry)
		{
			if (id_remove_Lcom_facebook_cache_disk_DiskStorage_Entry_ == IntPtr.Zero)
				id_remove_Lcom_facebook_cache_disk_DiskStorage_Entry_ = JNIEnv.GetMethodID (class_ref, "remove", "(Lcom/facebook/cache/disk/DiskStorage$Entry;)J");
			// The entry travels as its handle and creates no local reference, so unlike the string
			// overloads no try/finally is needed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (entry);
			long __ret;
			// The long comes back as a primitive jlong through CallLongMethod. What the value
			// means is set by the Java implementation.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallLongMethod  (Handle, id_remove_Lcom_facebook_cache_disk_DiskStorage_Entry_, __args);
			else
				__ret = JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "remove", "(Lcom/facebook/cache/disk/DiskStorage$Entry;)J"), __args);
			return __ret;
		}

		/// <summary>
		/// Connector delegate for the string overload of remove.
		/// </summary>
		static Delegate cb_remove_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemove_Ljava_lang_String_Handler ()
		{
			if (cb_remove_Ljava_lang_String_ == null)
				cb_remove_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_Remove_Ljava_lang_String_);
			return cb_remove_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java's remove(String). The Java string is copied into a managed string
		/// without taking ownership before the managed Remove runs.
		/// </summary>
		static long n_Remove_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resourceId)
		{
			global::Com.Facebook.Cache.Disk.DefaultDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DefaultDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string resourceId = JNIEnv.GetString (native_resourceId, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.Remove (resourceId);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for remove(String), kept apart from the entry overload's ID.
		/// </summary>
		static IntPtr id_remove_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DefaultDiskStorage']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("remove", "(Ljava/lang/String;)J", "GetRemove_Ljava_lang_String_Handler")]
		public virtual unsafe long Remove (string resourceId)
		{
			if (id_remove_Ljava_lang_String_ == IntPtr.Zero)
				id_remove_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "remove", "(Ljava/lang/String;)J");
			// This overload creates a Java string, so it needs the finally block below to release
			// it.
			IntPtr native_resourceId = JNIEnv.NewString (resourceId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_resourceId);
				long __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallLongMethod  (Handle, id_remove_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "remove", "(Ljava/lang/String;)J"), __args);
				return __ret;
			} finally {
				// Released even when CallLongMethod throws, so repeated failing calls do not pile
				// up local references.
				JNIEnv.DeleteLocalRef (native_resourceId);
			}
		}

		/// <summary>
		/// Connector delegate for touch, cached on first request.
		/// </summary>
		static Delegate cb_touch_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetTouch_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_touch_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_touch_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Touch_Ljava_lang_String_Ljava_lang_Object_);
			return cb_touch_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Callback for Java's touch. It converts resourceId and debugInfo without ownership and
		/// returns the managed boolean.
		/// </summary>
		static bool n_Touch_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resourceId, IntPtr native_debugInfo)
		{
			global::Com.Facebook.Cache.Disk.DefaultDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DefaultDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string resourceId = JNIEnv.GetString (native_resourceId, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object debugInfo = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_debugInfo, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Touch (resourceId, debugInfo);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for touch(String, Object), which returns a Java boolean.
		/// </summary>
		static IntPtr id_touch_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DefaultDiskStorage']/method[@name='touch' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("touch", "(Ljava/lang/String;Ljava/lang/Object;)Z", "GetTouch_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe bool Touch (string resourceId, Java.Lang.Object debugInfo)
		{
			if (id_touch_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_touch_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "touch", "(Ljava/lang/String;Ljava/lang/Object;)Z");
			// resourceId is turned into a Java string that exists only for this call.
			IntPtr native_resourceId = JNIEnv.NewString (resourceId);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_resourceId);
				__args [1] = new JValue (debugInfo);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_touch_Ljava_lang_String_Ljava_lang_Object_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "touch", "(Ljava/lang/String;Ljava/lang/Object;)Z"), __args);
				return __ret;
			} finally {
				// Frees the Java string created for resourceId, whether the call returned normally
				// or threw.
				JNIEnv.DeleteLocalRef (native_resourceId);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DefaultDiskStorage.EntryImpl']"
		[Register ("com/facebook/cache/disk/DefaultDiskStorage$EntryImpl", DoNotGenerateAcw=true)]
		public class EntryImpl : Java.Lang.Object, IDiskStorageEntry {

			/// <summary>
			/// The interface asks for an IBinaryResource, while the public property is typed
			/// FileBinaryResource. This member returns the same object through the wider type.
			/// </summary>
			Com.Facebook.Binaryresource.IBinaryResource IDiskStorageEntry.Resource {
				get { return this.Resource; }
			}

			/// <summary>
			/// Class-reference cache for the nested Java class DefaultDiskStorage$EntryImpl,
			/// separate from the outer class's cache.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Uses the JNI name with a dollar sign, the form Java gives nested classes.
					return JNIEnv.FindClass ("com/facebook/cache/disk/DefaultDiskStorage$EntryImpl", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold class for entry subclasses: calls from a managed subclass go non-virtually
			/// to the Java EntryImpl methods.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (EntryImpl); }
			}

			/// <summary>
			/// Only a handle constructor exists, so managed code gets entries from Java results
			/// rather than by constructing them itself.
			/// </summary>
			protected EntryImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static Delegate cb_getId;
#pragma warning disable 0169
			static Delegate GetGetIdHandler ()
			{
				if (cb_getId == null)
					cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
				return cb_getId;
			}

			/// <summary>
			/// Callback for Java's getId on a managed subclass. The managed Id is returned as a new
			/// Java string.
			/// </summary>
			static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Facebook.Cache.Disk.DefaultDiskStorage.EntryImpl __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DefaultDiskStorage.EntryImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Id);
			}
#pragma warning restore 0169

			static IntPtr id_getId;
			/// <summary>
			/// Forwards to Java getId and copies the Java string result into a managed string,
			/// releasing the local reference.
			/// </summary>
			public virtual unsafe string Id {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DefaultDiskStorage.EntryImpl']/method[@name='getId' and count(parameter)=0]"
				[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
				get {
					if (id_getId == IntPtr.Zero)
						id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
					// Virtual call for the exact type; a managed subclass calls the Java EntryImpl
					// getId directly.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getResource;
#pragma warning disable 0169
			static Delegate GetGetResourceHandler ()
			{
				if (cb_getResource == null)
					cb_getResource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResource);
				return cb_getResource;
			}

			/// <summary>
			/// Callback for Java's getResource on an entry. It returns the managed Resource,
			/// possibly overridden, as a local reference.
			/// </summary>
			static IntPtr n_GetResource (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Facebook.Cache.Disk.DefaultDiskStorage.EntryImpl __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DefaultDiskStorage.EntryImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Resource);
			}
#pragma warning restore 0169

			static IntPtr id_getResource;
			/// <summary>
			/// The Java method is declared to return a FileBinaryResource, so the result is wrapped
			/// as that class, and not only as the interface, taking over its local reference.
			/// </summary>
			public virtual unsafe global::Com.Facebook.Binaryresource.FileBinaryResource Resource {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DefaultDiskStorage.EntryImpl']/method[@name='getResource' and count(parameter)=0]"
				[Register ("getResource", "()Lcom/facebook/binaryresource/FileBinaryResource;", "GetGetResourceHandler")]
				get {
					if (id_getResource == IntPtr.Zero)
						id_getResource = JNIEnv.GetMethodID (class_ref, "getResource", "()Lcom/facebook/binaryresource/FileBinaryResource;");
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Com.Facebook.Binaryresource.FileBinaryResource> (JNIEnv.CallObjectMethod  (Handle, id_getResource), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Com.Facebook.Binaryresource.FileBinaryResource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResource", "()Lcom/facebook/binaryresource/FileBinaryResource;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getSize;
#pragma warning disable 0169
			static Delegate GetGetSizeHandler ()
			{
				if (cb_getSize == null)
					cb_getSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSize);
				return cb_getSize;
			}

			/// <summary>
			/// Callback for Java's getSize. The managed long is returned directly with no
			/// conversion.
			/// </summary>
			static long n_GetSize (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Facebook.Cache.Disk.DefaultDiskStorage.EntryImpl __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DefaultDiskStorage.EntryImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Size;
			}
#pragma warning restore 0169

			static IntPtr id_getSize;
			/// <summary>
			/// Forwards to Java getSize and returns its long unchanged. The unit is whatever the
			/// Java implementation uses.
			/// </summary>
			public virtual unsafe long Size {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DefaultDiskStorage.EntryImpl']/method[@name='getSize' and count(parameter)=0]"
				[Register ("getSize", "()J", "GetGetSizeHandler")]
				get {
					if (id_getSize == IntPtr.Zero)
						id_getSize = JNIEnv.GetMethodID (class_ref, "getSize", "()J");
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getSize);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSize", "()J"));
				}
			}

			static Delegate cb_getTimestamp;
#pragma warning disable 0169
			static Delegate GetGetTimestampHandler ()
			{
				if (cb_getTimestamp == null)
					cb_getTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimestamp);
				return cb_getTimestamp;
			}

			/// <summary>
			/// Callback for Java's getTimestamp. It returns the managed Timestamp, possibly from an
			/// override.
			/// </summary>
			static long n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Facebook.Cache.Disk.DefaultDiskStorage.EntryImpl __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DefaultDiskStorage.EntryImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Timestamp;
			}
#pragma warning restore 0169

			static IntPtr id_getTimestamp;
			/// <summary>
			/// Forwards to Java getTimestamp and returns its long as is. The code here does not
			/// interpret the value.
			/// </summary>
			public virtual unsafe long Timestamp {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DefaultDiskStorage.EntryImpl']/method[@name='getTimestamp' and count(parameter)=0]"
				[Register ("getTimestamp", "()J", "GetGetTimestampHandler")]
				get {
					if (id_getTimestamp == IntPtr.Zero)
						id_getTimestamp = JNIEnv.GetMethodID (class_ref, "getTimestamp", "()J");
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getTimestamp);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimestamp", "()J"));
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DefaultDiskStorage.FileType']"
		[global::Android.Runtime.Register ("com/facebook/cache/disk/DefaultDiskStorage$FileType", DoNotGenerateAcw=true)]
		public abstract class FileType : Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DefaultDiskStorage.FileType']/field[@name='CONTENT']"
			[Register ("CONTENT")]
			public const string Content = (string) ".cnt";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DefaultDiskStorage.FileType']/field[@name='TEMP']"
			[Register ("TEMP")]
			public const string Temp = (string) ".tmp";

			/// <summary>
			/// The constructor is internal, so code outside this assembly can neither create nor
			/// subclass FileType. Its content is the two file-extension constants declared above.
			/// </summary>
			internal FileType ()
			{
			}
		}

		/// <summary>
		/// Obsolete alias of FileType that inherits the Content and Temp constants. Its private
		/// constructor means no code outside its own body can create an instance.
		/// </summary>
		[Register ("com/facebook/cache/disk/DefaultDiskStorage$FileType", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'FileType' type. This type will be removed in a future release.")]
		public abstract class FileTypeConsts : Com.Facebook.Cache.Disk.DefaultDiskStorage.FileType {
			private FileTypeConsts ()
				: base ()
			{
			}
		}

		/// <summary>
		/// Wraps any Java object of class DefaultDiskStorage$FileType behind the IFileType
		/// interface. Unlike the classes above, it resolves method IDs per instance against the
		/// object's own class and always calls virtually.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/cache/disk/DefaultDiskStorage$FileType", DoNotGenerateAcw=true)]
		internal class IFileTypeInvoker : Java.Lang.Object, IFileType {

			/// <summary>
			/// Global reference to this instance's Java class, created in the constructor and
			/// deleted in Dispose. A local reference would stop being valid once the JNI frame that
			/// made it returned.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Static class reference used only by Validate for the instance-of check. It is
			/// resolved when the type is first initialised.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/cache/disk/DefaultDiskStorage$FileType");

			/// <summary>
			/// Points at the per-instance class, so it reads zero after Dispose.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IFileTypeInvoker); }
			}


			/// <summary>
			/// Hides Java.Lang.Object.GetObject so callers asking this type get an IFileType. The
			/// runtime picks the managed object for the handle.
			/// </summary>
			public static new IFileType GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IFileType> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. A Java object that is not a
			/// FileType is rejected with an InvalidCastException that names its actual class,
			/// instead of being wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.cache.disk.DefaultDiskStorage.FileType"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before the base disposes the object handle.
			/// Setting the field to zero makes a second Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IFileTypeInvoker (IntPtr handle, JniHandleOwnership transfer)
				: base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global one and the
				// local one is deleted at once, so the class stays usable after this call without
				// a leaked local.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Connector delegate for annotationType, cached in a static field even though the
			/// forwarding method IDs are per instance.
			/// </summary>
			static Delegate cb_annotationType;
#pragma warning disable 0169
			static Delegate GetAnnotationTypeHandler ()
			{
				if (cb_annotationType == null)
					cb_annotationType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AnnotationType);
				return cb_annotationType;
			}

			/// <summary>
			/// Callback used when Java calls annotationType on a managed IFileType. It returns the
			/// managed result as a local reference to a Java Class.
			/// </summary>
			static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
			{
				Com.Facebook.Cache.Disk.DefaultDiskStorage.IFileType __this = global::Java.Lang.Object.GetObject<Com.Facebook.Cache.Disk.DefaultDiskStorage.IFileType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field rather than static, because the ID is resolved against this
			/// object's own class_ref, which can differ between wrapped objects.
			/// </summary>
			IntPtr id_annotationType;
			public unsafe global::Java.Lang.Class AnnotationType ()
			{
				if (id_annotationType == IntPtr.Zero)
					id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			// No threshold check here: the call is always virtual and reaches the wrapped Java
			// object's own implementation.
			return global::Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Connector delegate for equals, cached on first request.
			/// </summary>
			static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetEquals_Ljava_lang_Object_Handler ()
			{
				if (cb_equals_Ljava_lang_Object_ == null)
					cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Ljava_lang_Object_);
				return cb_equals_Ljava_lang_Object_;
			}

			/// <summary>
			/// Callback for Java's equals on a managed IFileType. The other object is looked up
			/// without taking its reference, and the managed result is returned as a jboolean.
			/// </summary>
			static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				Com.Facebook.Cache.Disk.DefaultDiskStorage.IFileType __this = global::Java.Lang.Object.GetObject<Com.Facebook.Cache.Disk.DefaultDiskStorage.IFileType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Java.Lang.Object obj = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Equals (obj);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for equals, resolved against this object's class on first
			/// use.
			/// </summary>
			IntPtr id_equals_Ljava_lang_Object_;
			/// <summary>
			/// Forwards to Java equals, so equality is decided by the Java implementation and not
			/// by comparing managed objects. A null obj reaches Java as null.
			/// </summary>
			public unsafe bool Equals (Java.Lang.Object obj)
			{
				if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
					id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (obj);
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
				return __ret;
			}

			/// <summary>
			/// Connector delegate for hashCode, cached on first request.
			/// </summary>
			static Delegate cb_hashCode;
#pragma warning disable 0169
			static Delegate GetGetHashCodeHandler ()
			{
				if (cb_hashCode == null)
					cb_hashCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHashCode);
				return cb_hashCode;
			}

			/// <summary>
			/// Callback for Java's hashCode. It returns the managed hash as a Java int.
			/// </summary>
			static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
			{
				Com.Facebook.Cache.Disk.DefaultDiskStorage.IFileType __this = global::Java.Lang.Object.GetObject<Com.Facebook.Cache.Disk.DefaultDiskStorage.IFileType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GetHashCode ();
			}
#pragma warning restore 0169

			IntPtr id_hashCode;
			/// <summary>
			/// Returns the Java hashCode computed by the wrapped object's class, looked up per
			/// instance on first call.
			/// </summary>
			public unsafe int GetHashCode ()
			{
				if (id_hashCode == IntPtr.Zero)
					id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
				return JNIEnv.CallIntMethod (Handle, id_hashCode);
			}

			static Delegate cb_toString;
#pragma warning disable 0169
			static Delegate GetToStringHandler ()
			{
				if (cb_toString == null)
					cb_toString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToString);
				return cb_toString;
			}

			/// <summary>
			/// Callback for Java's toString. The managed string is returned as a new Java string
			/// reference.
			/// </summary>
			static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
			{
				Com.Facebook.Cache.Disk.DefaultDiskStorage.IFileType __this = global::Java.Lang.Object.GetObject<Com.Facebook.Cache.Disk.DefaultDiskStorage.IFileType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.ToString ());
			}
#pragma warning restore 0169

			IntPtr id_toString;
			/// <summary>
			/// Calls Java toString and copies the result into a managed string, releasing the local
			/// reference through TransferLocalRef.
			/// </summary>
			public unsafe string ToString ()
			{
				if (id_toString == IntPtr.Zero)
					id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DefaultDiskStorage.InserterImpl']"
		[Register ("com/facebook/cache/disk/DefaultDiskStorage$InserterImpl", DoNotGenerateAcw=true)]
		public class InserterImpl : Java.Lang.Object, IDiskStorageInserter {

			/// <summary>
			/// Class-reference cache for DefaultDiskStorage$InserterImpl, kept apart from the outer
			/// and entry classes' caches.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/cache/disk/DefaultDiskStorage$InserterImpl", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold class for inserter subclasses: a managed subclass's base calls go straight
			/// to the Java InserterImpl methods.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (InserterImpl); }
			}

			/// <summary>
			/// Handle constructor used when the runtime wraps an inserter that Java created, for
			/// example one returned by Insert.
			/// </summary>
			protected InserterImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Method ID of the three-argument inner-class constructor, resolved on the first
			/// exact-type construction.
			/// </summary>
			static IntPtr id_ctor_Lcom_facebook_cache_disk_DefaultDiskStorage_Ljava_lang_String_Ljava_io_File_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DefaultDiskStorage.InserterImpl']/constructor[@name='DefaultDiskStorage.InserterImpl' and count(parameter)=3 and parameter[1][@type='com.facebook.cache.disk.DefaultDiskStorage'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.io.File']]"
			[Register (".ctor", "(Lcom/facebook/cache/disk/DefaultDiskStorage;Ljava/lang/String;Ljava/io/File;)V", "")]
			public unsafe InserterImpl (global::Com.Facebook.Cache.Disk.DefaultDiskStorage __self, string resourceId, global::Java.IO.File temporaryFile)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already attached, as when Java made the
				// inserter first and is activating this peer.
				if (Handle != IntPtr.Zero)
					return;

				// resourceId becomes a Java string before the arguments are built. The finally
				// block frees it on the subclass path, the exact-type path and when construction
				// throws.
				IntPtr native_resourceId = JNIEnv.NewString (resourceId);
				try {
					JValue* __args = stackalloc JValue [3];
					// __self is the enclosing DefaultDiskStorage. A non-static Java inner class
					// receives its outer instance as the first constructor argument, which is why
					// the JNI signature starts with that class.
					__args [0] = new JValue (__self);
					__args [1] = new JValue (native_resourceId);
					__args [2] = new JValue (temporaryFile);
					if (GetType () != typeof (InserterImpl)) {
						// For a managed subclass, the first parameter type in the signature comes
						// from JNIEnv.GetJniName of the runtime type's declaring type. For a
						// subclass nested in DefaultDiskStorage this gives
						// (Lcom/facebook/cache/disk/DefaultDiskStorage;Ljava/lang/String;Ljava/io/File;)V,
						// the same signature as the exact-type path.
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;Ljava/io/File;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// The Java constructor runs only after SetHandle has bound the new object,
						// so callbacks made during construction find this peer.
						JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;Ljava/io/File;)V", __args);
						return;
					}

					// Resolved once for the exact InserterImpl type, using the fixed signature
					// whose first parameter is DefaultDiskStorage.
					if (id_ctor_Lcom_facebook_cache_disk_DefaultDiskStorage_Ljava_lang_String_Ljava_io_File_ == IntPtr.Zero)
						id_ctor_Lcom_facebook_cache_disk_DefaultDiskStorage_Ljava_lang_String_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/cache/disk/DefaultDiskStorage;Ljava/lang/String;Ljava/io/File;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_cache_disk_DefaultDiskStorage_Ljava_lang_String_Ljava_io_File_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_cache_disk_DefaultDiskStorage_Ljava_lang_String_Ljava_io_File_, __args);
				} finally {
					// Frees the Java string for resourceId. The Java constructor has already run,
					// so this reference is no longer needed here.
					JNIEnv.DeleteLocalRef (native_resourceId);
				}
			}

			/// <summary>
			/// Connector delegate for cleanUp, cached on first request.
			/// </summary>
			static Delegate cb_cleanUp;
#pragma warning disable 0169
			static Delegate GetCleanUpHandler ()
			{
				if (cb_cleanUp == null)
					cb_cleanUp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CleanUp);
				return cb_cleanUp;
			}

			/// <summary>
			/// Callback for Java's cleanUp on a managed subclass. It returns the managed boolean
			/// result.
			/// </summary>
			static bool n_CleanUp (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Facebook.Cache.Disk.DefaultDiskStorage.InserterImpl __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DefaultDiskStorage.InserterImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.CleanUp ();
			}
#pragma warning restore 0169

			static IntPtr id_cleanUp;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DefaultDiskStorage.InserterImpl']/method[@name='cleanUp' and count(parameter)=0]"
			[Register ("cleanUp", "()Z", "GetCleanUpHandler")]
			public virtual unsafe bool CleanUp ()
			{
				// Cached method ID for cleanUp, which takes no arguments and returns a Java
				// boolean.
				if (id_cleanUp == IntPtr.Zero)
					id_cleanUp = JNIEnv.GetMethodID (class_ref, "cleanUp", "()Z");
				// Virtual call for the exact type; a direct call to the Java InserterImpl cleanUp
				// for managed subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_cleanUp);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cleanUp", "()Z"));
			}

			/// <summary>
			/// Connector delegate for commit, cached on first request.
			/// </summary>
			static Delegate cb_commit_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetCommit_Ljava_lang_Object_Handler ()
			{
				if (cb_commit_Ljava_lang_Object_ == null)
					cb_commit_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Commit_Ljava_lang_Object_);
				return cb_commit_Ljava_lang_Object_;
			}

			/// <summary>
			/// Callback for Java's commit. debugInfo is looked up without ownership, and the
			/// managed result goes back as a fresh local reference.
			/// </summary>
			static IntPtr n_Commit_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_debugInfo)
			{
				global::Com.Facebook.Cache.Disk.DefaultDiskStorage.InserterImpl __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DefaultDiskStorage.InserterImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Java.Lang.Object debugInfo = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_debugInfo, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Commit (debugInfo));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_commit_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DefaultDiskStorage.InserterImpl']/method[@name='commit' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("commit", "(Ljava/lang/Object;)Lcom/facebook/binaryresource/BinaryResource;", "GetCommit_Ljava_lang_Object_Handler")]
			public virtual unsafe global::Com.Facebook.Binaryresource.IBinaryResource Commit (Java.Lang.Object debugInfo)
			{
				// Cached method ID for commit, which returns a BinaryResource.
				if (id_commit_Ljava_lang_Object_ == IntPtr.Zero)
					id_commit_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "commit", "(Ljava/lang/Object;)Lcom/facebook/binaryresource/BinaryResource;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (debugInfo);
				global::Com.Facebook.Binaryresource.IBinaryResource __ret;
				// The Java result is wrapped as IBinaryResource, taking over its local reference.
				// A null result gives null.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Facebook.Binaryresource.IBinaryResource> (JNIEnv.CallObjectMethod  (Handle, id_commit_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Facebook.Binaryresource.IBinaryResource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "commit", "(Ljava/lang/Object;)Lcom/facebook/binaryresource/BinaryResource;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Connector delegate for writeData; it is an Action because the Java method returns
			/// void.
			/// </summary>
			static Delegate cb_writeData_Lcom_facebook_cache_common_WriterCallback_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetWriteData_Lcom_facebook_cache_common_WriterCallback_Ljava_lang_Object_Handler ()
			{
				if (cb_writeData_Lcom_facebook_cache_common_WriterCallback_Ljava_lang_Object_ == null)
					cb_writeData_Lcom_facebook_cache_common_WriterCallback_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_WriteData_Lcom_facebook_cache_common_WriterCallback_Ljava_lang_Object_);
				return cb_writeData_Lcom_facebook_cache_common_WriterCallback_Ljava_lang_Object_;
			}

			/// <summary>
			/// Callback for Java's writeData. The writer callback and debugInfo are both looked up
			/// without ownership and passed to the managed WriteData, which may be overridden.
			/// </summary>
			static void n_WriteData_Lcom_facebook_cache_common_WriterCallback_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback, IntPtr native_debugInfo)
			{
				global::Com.Facebook.Cache.Disk.DefaultDiskStorage.InserterImpl __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DefaultDiskStorage.InserterImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Cache.Common.IWriterCallback callback = global::Java.Lang.Object.GetObject<Com.Facebook.Cache.Common.IWriterCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
				Java.Lang.Object debugInfo = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_debugInfo, JniHandleOwnership.DoNotTransfer);
				__this.WriteData (callback, debugInfo);
			}
#pragma warning restore 0169

			static IntPtr id_writeData_Lcom_facebook_cache_common_WriterCallback_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DefaultDiskStorage.InserterImpl']/method[@name='writeData' and count(parameter)=2 and parameter[1][@type='com.facebook.cache.common.WriterCallback'] and parameter[2][@type='java.lang.Object']]"
			[Register ("writeData", "(Lcom/facebook/cache/common/WriterCallback;Ljava/lang/Object;)V", "GetWriteData_Lcom_facebook_cache_common_WriterCallback_Ljava_lang_Object_Handler")]
			public virtual unsafe void WriteData (global::Com.Facebook.Cache.Common.IWriterCallback callback, Java.Lang.Object debugInfo)
			{
				if (id_writeData_Lcom_facebook_cache_common_WriterCallback_Ljava_lang_Object_ == IntPtr.Zero)
					id_writeData_Lcom_facebook_cache_common_WriterCallback_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "writeData", "(Lcom/facebook/cache/common/WriterCallback;Ljava/lang/Object;)V");
				// Two arguments in Java order, callback then debugInfo. Both are existing object
				// handles, so nothing needs freeing after the call.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (callback);
				__args [1] = new JValue (debugInfo);
				// The threshold branch lets a subclass override of WriteData call base and reach
				// the Java writeData without recursing into itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_writeData_Lcom_facebook_cache_common_WriterCallback_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeData", "(Lcom/facebook/cache/common/WriterCallback;Ljava/lang/Object;)V"), __args);
			}
		}
	}
}
