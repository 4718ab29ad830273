/*
 * Lets managed code call a Java disk-storage object through JNI, and lets Java reach managed
 * overrides of its members. Each Java method has three parts here: a cached method ID, a public
 * virtual member that calls into Java, and a static n_ callback with a getter that hands Java a
 * delegate to it. The public members make a normal virtual call when the runtime type is exactly
 * this class and a nonvirtual call otherwise, so an override that calls base does not loop back
 * into itself. Strings are turned into Java strings only for the length of a call and freed in
 * finally blocks, and object results come back as local references handed to the returned wrapper.
 * The nested State type reads and writes two fields of a Java object directly.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Cache.Disk {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DynamicDefaultDiskStorage']"
	[global::Android.Runtime.Register("com/facebook/cache/disk/DynamicDefaultDiskStorage", DoNotGenerateAcw=true)]
	public partial class DynamicDefaultDiskStorage : global::Java.Lang.Object, global::Com.Facebook.Cache.Disk.IDiskStorage {
		/// <summary>
		/// Cached Java class reference, filled by FindClass on the first read of class_ref and
		/// reused afterwards; new hides the base member of the same name.
		/// </summary>
		internal static new System.IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup in this class starts here, so it always resolves the Java class
		/// named in the Register attribute, never the Java class of a managed subclass.
		/// </summary>
		internal new static System.IntPtr class_ref {
			get {
				return JNIEnv.FindClass   ("com/facebook/cache/disk/DynamicDefaultDiskStorage", ref java_class_handle);
			}
		}

		/// <summary>
		/// The else branches below use this as the class whose implementation a nonvirtual call
		/// runs, so a subclass's base call lands on this Java class's code.
		/// </summary>
		protected override System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares GetType() with this. Equal means the object is exactly this class
		/// and gets a plain virtual JNI call; different means a managed subclass, which gets a
		/// nonvirtual call instead.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DynamicDefaultDiskStorage); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether the wrapper
		/// takes over the given reference or only borrows it. GetObject in the callbacks below
		/// turns Java references into managed objects.
		/// </summary>
		protected DynamicDefaultDiskStorage (System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {
		}


		/// <summary>
		/// Method ID of the four-argument Java constructor, looked up on the first direct
		/// construction of this exact class and reused by later ones.
		/// </summary>
		static System.IntPtr id_ctor_ILcom_facebook_common_internal_Supplier_Ljava_lang_String_Lcom_facebook_cache_common_CacheErrorLogger_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DynamicDefaultDiskStorage']/constructor[@name='DynamicDefaultDiskStorage' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='com.facebook.common.internal.Supplier&lt;java.io.File&gt;'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.facebook.cache.common.CacheErrorLogger']]"
		[Register (".ctor", "(ILcom/facebook/common/internal/Supplier;Ljava/lang/String;Lcom/facebook/cache/common/CacheErrorLogger;)V", "")]
		public unsafe DynamicDefaultDiskStorage (int version, global::Com.Facebook.Common.Internal.ISupplier baseDirectoryPathSupplier, string baseDirectoryName, global::Com.Facebook.Cache.Common.ICacheErrorLogger cacheErrorLogger)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so a nonzero Handle means a Java object is
			// already bound to this instance and the constructor stops without making a second
			// one.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string becomes a Java string local reference that must stay valid until
			// the constructor call ends; the finally block deletes it whether construction
			// succeeds or throws.
			IntPtr native_baseDirectoryName = JNIEnv.NewString (baseDirectoryName);
			try {
				// Arguments go in the order of the JNI signature: int, Supplier, String,
				// CacheErrorLogger. A different order would hand values to the wrong parameters.
				// The stack array is valid only inside this constructor.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (version);
				// Object arguments travel as their Java handles, so the supplier and logger must
				// be Java-backed objects.
				__args [1] = new JValue (baseDirectoryPathSupplier);
				__args [2] = new JValue (native_baseDirectoryName);
				__args [3] = new JValue (cacheErrorLogger);
				// A managed subclass needs a Java object of its own Java type, so creation starts
				// from GetType() rather than class_ref, and the signature string picks the
				// matching constructor on that type.
				if (GetType () != typeof (DynamicDefaultDiskStorage)) {
					// Creation is split in two. The object is allocated and bound to this wrapper
					// first, and only then does FinishCreateInstance run the Java constructor, so
					// any call the constructor makes back into overridden members already finds
					// this managed instance. TransferLocalRef hands the local reference to the
					// wrapper.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(ILcom/facebook/common/internal/Supplier;Ljava/lang/String;Lcom/facebook/cache/common/CacheErrorLogger;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(ILcom/facebook/common/internal/Supplier;Ljava/lang/String;Lcom/facebook/cache/common/CacheErrorLogger;)V", __args);
					// Leaving here skips the exact-type path below, which would otherwise create a
					// second Java object for the same wrapper.
					return;
				}

				// Exact-type path: the constructor ID depends only on class_ref, so it is cached
				// once in the static field and reused.
				if (id_ctor_ILcom_facebook_common_internal_Supplier_Ljava_lang_String_Lcom_facebook_cache_common_CacheErrorLogger_ == IntPtr.Zero)
					id_ctor_ILcom_facebook_common_internal_Supplier_Ljava_lang_String_Lcom_facebook_cache_common_CacheErrorLogger_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILcom/facebook/common/internal/Supplier;Ljava/lang/String;Lcom/facebook/cache/common/CacheErrorLogger;)V");
				// Same allocate-then-construct order as the subclass path, but it goes through the
				// cached method ID on this class instead of a signature lookup on the runtime
				// type.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_ILcom_facebook_common_internal_Supplier_Ljava_lang_String_Lcom_facebook_cache_common_CacheErrorLogger_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILcom_facebook_common_internal_Supplier_Ljava_lang_String_Lcom_facebook_cache_common_CacheErrorLogger_, __args);
			} finally {
				// Runs on success, early return and exception alike; the Java string was needed
				// only while the Java constructor ran.
				JNIEnv.DeleteLocalRef (native_baseDirectoryName);
			}
		}


		/// <summary>
		/// Delegate that Java invokes for getDumpInfo when a managed subclass overrides DumpInfo.
		/// It is built on the first request and then shared.
		/// </summary>
		static System.Delegate cb_getDumpInfo;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on DumpInfo names this getter as the source of the callback.
		/// Every later member repeats this getter-plus-cached-delegate pattern.
		/// </summary>
		static System.Delegate GetGetDumpInfoHandler ()
		{
			// The delegate wraps n_GetDumpInfo so it can be invoked from Java with the raw JNI
			// environment and object pointers.
			if (cb_getDumpInfo == null)
				cb_getDumpInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDumpInfo);
			return cb_getDumpInfo;
		}

		/// <summary>
		/// Entry point from Java. native__this is a reference Java still owns, hence DoNotTransfer,
		/// and reading DumpInfo on the peer it finds goes through virtual dispatch, so a managed
		/// override is what runs.
		/// </summary>
		static IntPtr n_GetDumpInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.DynamicDefaultDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DynamicDefaultDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local reference, which Java then owns.
			return JNIEnv.ToLocalJniHandle (__this.DumpInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Filled on the first read of DumpInfo whatever the runtime type, though only the
		/// exact-type branch uses it.
		/// </summary>
		static IntPtr id_getDumpInfo;
		/// <summary>
		/// Returns Java's dump info as a managed wrapper; TransferLocalRef gives the returned local
		/// reference to that wrapper so it is released with it.
		/// </summary>
		public virtual unsafe global::Com.Facebook.Cache.Disk.DiskStorageDiskDumpInfo DumpInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DynamicDefaultDiskStorage']/method[@name='getDumpInfo' and count(parameter)=0]"
			[Register ("getDumpInfo", "()Lcom/facebook/cache/disk/DiskStorage$DiskDumpInfo;", "GetGetDumpInfoHandler")]
			get {
				if (id_getDumpInfo == IntPtr.Zero)
					id_getDumpInfo = JNIEnv.GetMethodID (class_ref, "getDumpInfo", "()Lcom/facebook/cache/disk/DiskStorage$DiskDumpInfo;");
				// The else branch looks up the method ID on ThresholdClass on every call instead
				// of caching it. It calls nonvirtually so an override that reads base.DumpInfo
				// reaches the Java implementation rather than being dispatched back to itself and
				// recursing.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskStorageDiskDumpInfo> (JNIEnv.CallObjectMethod  (Handle, id_getDumpInfo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskStorageDiskDumpInfo> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDumpInfo", "()Lcom/facebook/cache/disk/DiskStorage$DiskDumpInfo;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback for getEntries, created on first request by the getter below in the same way as
		/// the DumpInfo callback.
		/// </summary>
		static System.Delegate cb_getEntries;
#pragma warning disable 0169
		static System.Delegate GetGetEntriesHandler ()
		{
			if (cb_getEntries == null)
				cb_getEntries = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEntries);
			return cb_getEntries;
		}

		/// <summary>
		/// Java calls this when a managed override of Entries exists; the peer is found without
		/// taking ownership of native__this.
		/// </summary>
		static IntPtr n_GetEntries (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.DynamicDefaultDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DynamicDefaultDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaCollection converts the managed collection of IDiskStorageEntry into a Java
			// collection handle that is returned as a local reference.
			return global::Android.Runtime.JavaCollection<global::Com.Facebook.Cache.Disk.IDiskStorageEntry>.ToLocalJniHandle (__this.Entries);
		}
#pragma warning restore 0169

		static IntPtr id_getEntries;
		/// <summary>
		/// Java returns a plain Collection; JavaCollection.FromJniHandle presents it as a managed
		/// ICollection of IDiskStorageEntry and takes over the local reference.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Com.Facebook.Cache.Disk.IDiskStorageEntry> Entries {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DynamicDefaultDiskStorage']/method[@name='getEntries' and count(parameter)=0]"
			[Register ("getEntries", "()Ljava/util/Collection;", "GetGetEntriesHandler")]
			get {
				// The ID is tied to the signature with no parameters returning Collection; a
				// signature that does not match the Java method makes the lookup fail.
				if (id_getEntries == IntPtr.Zero)
					id_getEntries = JNIEnv.GetMethodID (class_ref, "getEntries", "()Ljava/util/Collection;");
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaCollection<global::Com.Facebook.Cache.Disk.IDiskStorageEntry>.FromJniHandle  (JNIEnv.CallObjectMethod  (Handle, id_getEntries), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaCollection<global::Com.Facebook.Cache.Disk.IDiskStorageEntry>.FromJniHandle  (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEntries", "()Ljava/util/Collection;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for isEnabled; its signature returns bool, so no reference handling is
		/// needed on the way back to Java.
		/// </summary>
		static System.Delegate cb_isEnabled;
#pragma warning disable 0169
		static System.Delegate GetIsEnabledHandler ()
		{
			if (cb_isEnabled == null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
			return cb_isEnabled;
		}

		/// <summary>
		/// A boolean result goes back to Java as a primitive value, so nothing needs freeing.
		/// </summary>
		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.DynamicDefaultDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DynamicDefaultDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEnabled;
		}
#pragma warning restore 0169

		static IntPtr id_isEnabled;
		/// <summary>
		/// Both branches run the Java isEnabled; they differ only in how dispatch is chosen, as
		/// described for DumpInfo.
		/// </summary>
		public virtual unsafe bool IsEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DynamicDefaultDiskStorage']/method[@name='isEnabled' and count(parameter)=0]"
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get {
				if (id_isEnabled == IntPtr.Zero)
					id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
				// Exact type: virtual call through the cached ID, which lets Java pick the most
				// derived Java implementation.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
			}
		}

		/// <summary>
		/// Callback for isExternal, built on the first request and reused after that.
		/// </summary>
		static System.Delegate cb_isExternal;
#pragma warning disable 0169
		static System.Delegate GetIsExternalHandler ()
		{
			if (cb_isExternal == null)
				cb_isExternal = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsExternal);
			return cb_isExternal;
		}

		/// <summary>
		/// Reads IsExternal on the managed peer, so a managed override answers the Java caller.
		/// </summary>
		static bool n_IsExternal (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.DynamicDefaultDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DynamicDefaultDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsExternal;
		}
#pragma warning restore 0169

		static IntPtr id_isExternal;
		/// <summary>
		/// A boolean property read straight from the Java object on each access; nothing is cached
		/// on the managed side.
		/// </summary>
		public virtual unsafe bool IsExternal {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DynamicDefaultDiskStorage']/method[@name='isExternal' and count(parameter)=0]"
			[Register ("isExternal", "()Z", "GetIsExternalHandler")]
			get {
				if (id_isExternal == IntPtr.Zero)
					id_isExternal = JNIEnv.GetMethodID (class_ref, "isExternal", "()Z");
				// Subclass case: nonvirtual call against ThresholdClass, so an override that reads
				// base.IsExternal does not re-enter itself.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isExternal);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isExternal", "()Z"));
			}
		}

		/// <summary>
		/// Callback for getStorageName, created lazily like the others.
		/// </summary>
		static System.Delegate cb_getStorageName;
#pragma warning disable 0169
		static System.Delegate GetGetStorageNameHandler ()
		{
			if (cb_getStorageName == null)
				cb_getStorageName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStorageName);
			return cb_getStorageName;
		}

		/// <summary>
		/// Java receives the managed override's storage name as a string.
		/// </summary>
		static IntPtr n_GetStorageName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.DynamicDefaultDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DynamicDefaultDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a local reference that is returned to Java, so it is not deleted
			// here; Java takes it over.
			return JNIEnv.NewString (__this.StorageName);
		}
#pragma warning restore 0169

		static IntPtr id_getStorageName;
		/// <summary>
		/// Each read calls into Java and builds a fresh managed string from the result.
		/// </summary>
		public virtual unsafe string StorageName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DynamicDefaultDiskStorage']/method[@name='getStorageName' and count(parameter)=0]"
			[Register ("getStorageName", "()Ljava/lang/String;", "GetGetStorageNameHandler")]
			get {
				if (id_getStorageName == IntPtr.Zero)
					id_getStorageName = JNIEnv.GetMethodID (class_ref, "getStorageName", "()Ljava/lang/String;");
				// GetString with TransferLocalRef copies the Java string into a managed string and
				// releases the local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getStorageName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStorageName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback for clearAll, which returns nothing to Java.
		/// </summary>
		static System.Delegate cb_clearAll;
#pragma warning disable 0169
		static System.Delegate GetClearAllHandler ()
		{
			if (cb_clearAll == null)
				cb_clearAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearAll);
			return cb_clearAll;
		}

		/// <summary>
		/// Void callback: nothing is marshalled back, and only the managed ClearAll override runs.
		/// </summary>
		static void n_ClearAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.DynamicDefaultDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DynamicDefaultDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearAll ();
		}
#pragma warning restore 0169

		static IntPtr id_clearAll;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DynamicDefaultDiskStorage']/method[@name='clearAll' and count(parameter)=0]"
		[Register ("clearAll", "()V", "GetClearAllHandler")]
		public virtual unsafe void ClearAll ()
		{
			// The method ID is cached on first use; JNI method IDs stay valid while the class is
			// loaded, so reuse is sound.
			if (id_clearAll == IntPtr.Zero)
				id_clearAll = JNIEnv.GetMethodID (class_ref, "clearAll", "()V");
			// Virtual call for this exact type and nonvirtual call for subclasses, so
			// base.ClearAll() from an override reaches the Java code once.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearAll);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearAll", "()V"));
		}

		/// <summary>
		/// Callback for contains, whose delegate takes two extra reference arguments after the
		/// environment and object pointers.
		/// </summary>
		static System.Delegate cb_contains_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static System.Delegate GetContains_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_contains_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_contains_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Contains_Ljava_lang_String_Ljava_lang_Object_);
			return cb_contains_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Both arguments arrive as references borrowed from Java, so each is wrapped with
		/// DoNotTransfer. debugInfo may be any Java object, so it is wrapped as a plain
		/// Java.Lang.Object.
		/// </summary>
		static bool n_Contains_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resourceId, IntPtr native_debugInfo)
		{
			global::Com.Facebook.Cache.Disk.DynamicDefaultDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DynamicDefaultDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string without taking ownership of the
			// caller's reference.
			string resourceId = JNIEnv.GetString (native_resourceId, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object debugInfo = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_debugInfo, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Contains (resourceId, debugInfo);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for contains, keyed to the String-and-Object signature.
		/// </summary>
		static IntPtr id_contains_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DynamicDefaultDiskStorage']/method[@name='contains' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("contains", "(Ljava/lang/String;Ljava/lang/Object;)Z", "GetContains_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe bool Contains (string resourceId, global::Java.Lang.Object debugInfo)
		{
			if (id_contains_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_contains_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "contains", "(Ljava/lang/String;Ljava/lang/Object;)Z");
			// resourceId must exist as a Java string for the whole call, so it is created before
			// the try and deleted in finally. debugInfo is passed as its existing handle and needs
			// no cleanup.
			IntPtr native_resourceId = JNIEnv.NewString (resourceId);
			try {
				// Two arguments, in signature order: String first, then Object.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_resourceId);
				__args [1] = new JValue (debugInfo);
				bool __ret;
				// The result is stored in __ret so the finally block can free the string before
				// the value is returned.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_contains_Ljava_lang_String_Ljava_lang_Object_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contains", "(Ljava/lang/String;Ljava/lang/Object;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_resourceId);
			}
		}

		/// <summary>
		/// Callback for getResource, which returns an object reference to Java.
		/// </summary>
		static System.Delegate cb_getResource_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static System.Delegate GetGetResource_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_getResource_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_getResource_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetResource_Ljava_lang_String_Ljava_lang_Object_);
			return cb_getResource_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps the borrowed Java arguments and forwards them to the managed GetResource, whose
		/// result is returned as a fresh local reference.
		/// </summary>
		static IntPtr n_GetResource_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resourceId, IntPtr native_debugInfo)
		{
			global::Com.Facebook.Cache.Disk.DynamicDefaultDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DynamicDefaultDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string resourceId = JNIEnv.GetString (native_resourceId, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object debugInfo = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_debugInfo, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetResource (resourceId, debugInfo));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getResource with the String-and-Object signature returning BinaryResource.
		/// </summary>
		static IntPtr id_getResource_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DynamicDefaultDiskStorage']/method[@name='getResource' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("getResource", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/facebook/binaryresource/BinaryResource;", "GetGetResource_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Facebook.Binaryresource.IBinaryResource GetResource (string resourceId, global::Java.Lang.Object debugInfo)
		{
			if (id_getResource_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_getResource_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getResource", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/facebook/binaryresource/BinaryResource;");
			// The temporary Java string for resourceId is freed in finally, after the call has
			// used it.
			IntPtr native_resourceId = JNIEnv.NewString (resourceId);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_resourceId);
				__args [1] = new JValue (debugInfo);
				global::Com.Facebook.Binaryresource.IBinaryResource __ret;
				// The BinaryResource reference returned by Java is wrapped as IBinaryResource, and
				// TransferLocalRef passes its ownership to that wrapper.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Binaryresource.IBinaryResource> (JNIEnv.CallObjectMethod  (Handle, id_getResource_Ljava_lang_String_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Binaryresource.IBinaryResource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResource", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/facebook/binaryresource/BinaryResource;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_resourceId);
			}
		}

		/// <summary>
		/// Callback for insert, returning an inserter reference to Java.
		/// </summary>
		static System.Delegate cb_insert_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static System.Delegate GetInsert_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_insert_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_insert_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Insert_Ljava_lang_String_Ljava_lang_Object_);
			return cb_insert_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// The inserter returned by the managed override is handed back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_Insert_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resourceId, IntPtr native_debugInfo)
		{
			global::Com.Facebook.Cache.Disk.DynamicDefaultDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DynamicDefaultDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string resourceId = JNIEnv.GetString (native_resourceId, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object debugInfo = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_debugInfo, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Insert (resourceId, debugInfo));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_insert_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DynamicDefaultDiskStorage']/method[@name='insert' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("insert", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/facebook/cache/disk/DiskStorage$Inserter;", "GetInsert_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Facebook.Cache.Disk.IDiskStorageInserter Insert (string resourceId, global::Java.Lang.Object debugInfo)
		{
			// Cached ID for insert; its return type in the signature is the nested Inserter type,
			// written with $.
			if (id_insert_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_insert_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "insert", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/facebook/cache/disk/DiskStorage$Inserter;");
			// Same string lifetime as contains and getResource: created before the call, deleted
			// in finally.
			IntPtr native_resourceId = JNIEnv.NewString (resourceId);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_resourceId);
				__args [1] = new JValue (debugInfo);
				global::Com.Facebook.Cache.Disk.IDiskStorageInserter __ret;
				// The returned Inserter reference is wrapped as IDiskStorageInserter; the wrapper
				// takes over the local reference.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IDiskStorageInserter> (JNIEnv.CallObjectMethod  (Handle, id_insert_Ljava_lang_String_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IDiskStorageInserter> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "insert", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/facebook/cache/disk/DiskStorage$Inserter;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_resourceId);
			}
		}

		/// <summary>
		/// Callback for purgeUnexpectedResources, which takes and returns nothing.
		/// </summary>
		static System.Delegate cb_purgeUnexpectedResources;
#pragma warning disable 0169
		static System.Delegate GetPurgeUnexpectedResourcesHandler ()
		{
			if (cb_purgeUnexpectedResources == null)
				cb_purgeUnexpectedResources = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PurgeUnexpectedResources);
			return cb_purgeUnexpectedResources;
		}

		/// <summary>
		/// Runs the managed PurgeUnexpectedResources override when Java calls the method on a
		/// managed subclass.
		/// </summary>
		static void n_PurgeUnexpectedResources (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.DynamicDefaultDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DynamicDefaultDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PurgeUnexpectedResources ();
		}
#pragma warning restore 0169

		static IntPtr id_purgeUnexpectedResources;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DynamicDefaultDiskStorage']/method[@name='purgeUnexpectedResources' and count(parameter)=0]"
		[Register ("purgeUnexpectedResources", "()V", "GetPurgeUnexpectedResourcesHandler")]
		public virtual unsafe void PurgeUnexpectedResources ()
		{
			// No arguments or result, so the call needs no argument array and no cleanup.
			if (id_purgeUnexpectedResources == IntPtr.Zero)
				id_purgeUnexpectedResources = JNIEnv.GetMethodID (class_ref, "purgeUnexpectedResources", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_purgeUnexpectedResources);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "purgeUnexpectedResources", "()V"));
		}

		/// <summary>
		/// Callback for the Entry overload of remove; its delegate returns the Java long as a C#
		/// long.
		/// </summary>
		static System.Delegate cb_remove_Lcom_facebook_cache_disk_DiskStorage_Entry_;
#pragma warning disable 0169
		static System.Delegate GetRemove_Lcom_facebook_cache_disk_DiskStorage_Entry_Handler ()
		{
			if (cb_remove_Lcom_facebook_cache_disk_DiskStorage_Entry_ == null)
				cb_remove_Lcom_facebook_cache_disk_DiskStorage_Entry_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_Remove_Lcom_facebook_cache_disk_DiskStorage_Entry_);
			return cb_remove_Lcom_facebook_cache_disk_DiskStorage_Entry_;
		}

		/// <summary>
		/// The entry arrives as a borrowed reference and is wrapped with DoNotTransfer before the
		/// managed Remove(entry) runs.
		/// </summary>
		static long n_Remove_Lcom_facebook_cache_disk_DiskStorage_Entry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entry)
		{
			global::Com.Facebook.Cache.Disk.DynamicDefaultDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DynamicDefaultDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Disk.IDiskStorageEntry entry = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IDiskStorageEntry> (native_entry, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.Remove (entry);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The two remove overloads have separate cache fields because their JNI signatures differ
		/// only in the parameter type; sharing one ID would call the wrong overload.
		/// </summary>
		static IntPtr id_remove_Lcom_facebook_cache_disk_DiskStorage_Entry_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DynamicDefaultDiskStorage']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.disk.DiskStorage.Entry']]"
		[Register ("remove", "(Lcom/facebook/cache/disk/DiskStorage$Entry;)J", "GetRemove_Lcom_facebook_cache_disk_DiskStorage_Entry_Handler")]
		public virtual unsafe long Remove (global::Com.Facebook.Cache.Disk.IDiskStorageEntry entry)
		{
			if (id_remove_Lcom_facebook_cache_disk_DiskStorage_Entry_ == IntPtr.Zero)
				id_remove_Lcom_facebook_cache_disk_DiskStorage_Entry_ = JNIEnv.GetMethodID (class_ref, "remove", "(Lcom/facebook/cache/disk/DiskStorage$Entry;)J");
			// No try/finally here: the only argument is an existing Java object handle, so nothing
			// is created that must be freed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (entry);
			long __ret;
			// Java's long (J in the signature) maps directly to a C# long, with no conversion on
			// either branch.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallLongMethod  (Handle, id_remove_Lcom_facebook_cache_disk_DiskStorage_Entry_, __args);
			else
				__ret = JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "remove", "(Lcom/facebook/cache/disk/DiskStorage$Entry;)J"), __args);
			return __ret;
		}

		/// <summary>
		/// Callback for the String overload of remove.
		/// </summary>
		static System.Delegate cb_remove_Ljava_lang_String_;
#pragma warning disable 0169
		static System.Delegate GetRemove_Ljava_lang_String_Handler ()
		{
			if (cb_remove_Ljava_lang_String_ == null)
				cb_remove_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_Remove_Ljava_lang_String_);
			return cb_remove_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this overload with a string id; the managed string is copied out and the long
		/// result is returned as is.
		/// </summary>
		static long n_Remove_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resourceId)
		{
			global::Com.Facebook.Cache.Disk.DynamicDefaultDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DynamicDefaultDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string resourceId = JNIEnv.GetString (native_resourceId, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.Remove (resourceId);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for remove(String); it must stay separate from the Entry overload's ID.
		/// </summary>
		static IntPtr id_remove_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DynamicDefaultDiskStorage']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("remove", "(Ljava/lang/String;)J", "GetRemove_Ljava_lang_String_Handler")]
		public virtual unsafe long Remove (string resourceId)
		{
			if (id_remove_Ljava_lang_String_ == IntPtr.Zero)
				id_remove_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "remove", "(Ljava/lang/String;)J");
			// The id string is the one temporary reference in this call and is released in finally
			// after the result is read.
			IntPtr native_resourceId = JNIEnv.NewString (resourceId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_resourceId);
				long __ret;
				// Same dispatch choice as the other members; only the argument and signature
				// differ from the Entry overload.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallLongMethod  (Handle, id_remove_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "remove", "(Ljava/lang/String;)J"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_resourceId);
			}
		}

		/// <summary>
		/// Callback for touch, which takes a string and an object and returns a boolean.
		/// </summary>
		static System.Delegate cb_touch_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static System.Delegate GetTouch_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_touch_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_touch_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Touch_Ljava_lang_String_Ljava_lang_Object_);
			return cb_touch_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Both Java arguments are borrowed, so they are wrapped without taking ownership before
		/// the managed Touch runs.
		/// </summary>
		static bool n_Touch_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resourceId, IntPtr native_debugInfo)
		{
			global::Com.Facebook.Cache.Disk.DynamicDefaultDiskStorage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DynamicDefaultDiskStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string resourceId = JNIEnv.GetString (native_resourceId, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object debugInfo = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_debugInfo, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Touch (resourceId, debugInfo);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for touch with the String-and-Object signature returning boolean.
		/// </summary>
		static IntPtr id_touch_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DynamicDefaultDiskStorage']/method[@name='touch' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("touch", "(Ljava/lang/String;Ljava/lang/Object;)Z", "GetTouch_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe bool Touch (string resourceId, global::Java.Lang.Object debugInfo)
		{
			if (id_touch_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_touch_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "touch", "(Ljava/lang/String;Ljava/lang/Object;)Z");
			// Temporary Java string for resourceId, freed in finally once touch has returned.
			IntPtr native_resourceId = JNIEnv.NewString (resourceId);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_resourceId);
				__args [1] = new JValue (debugInfo);
				bool __ret;
				// The boolean result is kept in __ret so the string can be deleted before
				// returning.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_touch_Ljava_lang_String_Ljava_lang_Object_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "touch", "(Ljava/lang/String;Ljava/lang/Object;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_resourceId);
			}
		}

		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DynamicDefaultDiskStorage.State']"
		[global::Android.Runtime.Register ("com/facebook/cache/disk/DynamicDefaultDiskStorage$State", DoNotGenerateAcw=true)]
		public partial class State : global::Java.Lang.Object {
			/// <summary>
			/// Its own class reference for the nested Java class; the $ in the name is how JNI
			/// spells a nested class.
			/// </summary>
			internal new static System.IntPtr java_class_handle;
			/// <summary>
			/// Shadows the outer class_ref, so field lookups in State resolve against the nested
			/// class.
			/// </summary>
			internal new static System.IntPtr class_ref {
				get {
					return JNIEnv.FindClass   ("com/facebook/cache/disk/DynamicDefaultDiskStorage$State", ref java_class_handle);
				}
			}

			/// <summary>
			/// State has no Java method calls, but the base type still takes its threshold class
			/// from here.
			/// </summary>
			protected override System.IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Marks State itself as the exact type for the base type's dispatch checks.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (State); }
			}

			/// <summary>
			/// Wraps an existing Java State object; State has no constructor that creates a Java
			/// object.
			/// </summary>
			protected State (System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {
			}

			/// <summary>
			/// Java field ID of delegate, looked up on the first get or set and shared by both.
			/// </summary>
			static System.IntPtr delegate_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DynamicDefaultDiskStorage.State']/field[@name='delegate']"
			
			[Register("delegate")]
			public global::Com.Facebook.Cache.Disk.IDiskStorage Delegate {
				get {
					if (delegate_jfieldId == System.IntPtr.Zero)
						delegate_jfieldId = JNIEnv.GetFieldID (class_ref, "delegate", "Lcom/facebook/cache/disk/DiskStorage;");
					// The field is read on every access; the returned local reference is handed to
					// the IDiskStorage wrapper.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, delegate_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IDiskStorage> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (delegate_jfieldId == System.IntPtr.Zero)
						delegate_jfieldId = JNIEnv.GetFieldID (class_ref, "delegate", "Lcom/facebook/cache/disk/DiskStorage;");
					// The value becomes a local reference only for the SetField call. Once it is
					// stored, the Java field holds the object on its own, so the local reference
					// is deleted in finally.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, delegate_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Java field ID of rootDirectory, shared by its getter and setter and filled by
			/// whichever runs first.
			/// </summary>
			static System.IntPtr rootDirectory_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DynamicDefaultDiskStorage.State']/field[@name='rootDirectory']"
			
			[Register("rootDirectory")]
			public global::Java.IO.File RootDirectory {
				get {
					if (rootDirectory_jfieldId == System.IntPtr.Zero)
						rootDirectory_jfieldId = JNIEnv.GetFieldID (class_ref, "rootDirectory", "Ljava/io/File;");
					// Each read fetches the current File from the Java field and wraps it, taking
					// over the local reference.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, rootDirectory_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (rootDirectory_jfieldId == System.IntPtr.Zero)
						rootDirectory_jfieldId = JNIEnv.GetFieldID (class_ref, "rootDirectory", "Ljava/io/File;");
					// The new File is passed as a temporary local reference and released after it
					// is stored in the field.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, rootDirectory_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

		}
	}
}
