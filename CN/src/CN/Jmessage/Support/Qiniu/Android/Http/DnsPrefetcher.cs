/*
 * Lets managed code use a Java DNS-prefetching class. Each member packs its arguments as JNI
 * values, calls the Java method or static field through the one shared _members table using a
 * "name.signature" id, and wraps the Java reference that comes back as a managed object. Nothing
 * here constructs an instance: managed code gets one from GetDnsPrefetcher, Init or the
 * DnsPrefetcher1 static field, and the runtime wraps existing Java objects through the protected
 * handle constructor. Virtual members also work from Java to managed code: the handler named in
 * each Register attribute supplies a cached delegate that sends a Java call to the matching n_
 * method and from there to a managed override. Static members register no handler and only call
 * into Java.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Support.Qiniu.Android.Http
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.http']/class[@name='DnsPrefetcher']"
	[global::Android.Runtime.Register ("cn/jmessage/support/qiniu/android/http/DnsPrefetcher", DoNotGenerateAcw=true)]
	public class DnsPrefetcher : global::Java.Lang.Object {
		/// <summary>
		/// Every member uses this table, and so does the base Java.Lang.Object machinery. It binds
		/// the Java class path to this managed type and looks up ids such as "localFetch.()V" when
		/// they are called, so a signature string that doesn't match the Java declaration shows up
		/// only when that member runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/qiniu/android/http/DnsPrefetcher", typeof (DnsPrefetcher));

		/// <summary>
		/// The raw JNI handle of the Java class, for code in this assembly that needs the class
		/// reference itself rather than a member call.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, tells the runtime which Java class and managed type this binding
		/// stands for. The runtime uses this to tell an instance of this exact type from an
		/// instance of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// javaReference or must leave it to the caller. There is no public constructor.
		/// </summary>
		protected DnsPrefetcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Each delegate is created on the first handler call and cached in its static field, so
		/// later registrations reuse the same instance.
		/// </summary>
		static Delegate cb_getConcurrentHashMap;
		static Delegate cb_setConcurrentHashMap_Ljava_util_concurrent_ConcurrentHashMap_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the getter's Register attribute. The runtime calls it so that
		/// Java's getConcurrentHashMap can reach a managed subclass that overrides
		/// ConcurrentHashMap.
		/// </summary>
		static Delegate GetGetConcurrentHashMapHandler ()
		{
			if (cb_getConcurrentHashMap == null)
				cb_getConcurrentHashMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConcurrentHashMap);
			return cb_getConcurrentHashMap;
		}

		/// <summary>
		/// Entry point from Java. It wraps the receiver with DoNotTransfer because the JNI caller
		/// still owns that reference, reads the virtual property, and returns the result as a new
		/// local reference for Java to use.
		/// </summary>
		static IntPtr n_GetConcurrentHashMap (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jmessage.Support.Qiniu.Android.Http.DnsPrefetcher __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Http.DnsPrefetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConcurrentHashMap);
		}

		static Delegate GetSetConcurrentHashMap_Ljava_util_concurrent_ConcurrentHashMap_Handler ()
		{
			if (cb_setConcurrentHashMap_Ljava_util_concurrent_ConcurrentHashMap_ == null)
				cb_setConcurrentHashMap_Ljava_util_concurrent_ConcurrentHashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetConcurrentHashMap_Ljava_util_concurrent_ConcurrentHashMap_);
			return cb_setConcurrentHashMap_Ljava_util_concurrent_ConcurrentHashMap_;
		}

		static void n_SetConcurrentHashMap_Ljava_util_concurrent_ConcurrentHashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Jmessage.Support.Qiniu.Android.Http.DnsPrefetcher __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Http.DnsPrefetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming map is wrapped the same way as the receiver, without taking ownership,
			// before it is handed to the property setter.
			global::Java.Util.Concurrent.ConcurrentHashMap p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.ConcurrentHashMap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ConcurrentHashMap = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both accessors call Java by virtual dispatch, so the map is stored on the Java side;
		/// this wrapper keeps no copy of it.
		/// </summary>
		public virtual unsafe global::Java.Util.Concurrent.ConcurrentHashMap ConcurrentHashMap {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.http']/class[@name='DnsPrefetcher']/method[@name='getConcurrentHashMap' and count(parameter)=0]"
			[Register ("getConcurrentHashMap", "()Ljava/util/concurrent/ConcurrentHashMap;", "GetGetConcurrentHashMapHandler")]
			get {
				const string __id = "getConcurrentHashMap.()Ljava/util/concurrent/ConcurrentHashMap;";
				try {
					// There are no arguments, so the argument pointer is null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// With TransferLocalRef, the returned wrapper takes over the local reference
					// from the call, so no separate DeleteLocalRef is needed.
					return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.ConcurrentHashMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.http']/class[@name='DnsPrefetcher']/method[@name='setConcurrentHashMap' and count(parameter)=1 and parameter[1][@type='java.util.concurrent.ConcurrentHashMap']]"
			[Register ("setConcurrentHashMap", "(Ljava/util/concurrent/ConcurrentHashMap;)V", "GetSetConcurrentHashMap_Ljava_util_concurrent_ConcurrentHashMap_Handler")]
			set {
				const string __id = "setConcurrentHashMap.(Ljava/util/concurrent/ConcurrentHashMap;)V";
				try {
					// One stack slot holds the argument. It only has to last for the synchronous
					// JNI call that reads it.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes IntPtr.Zero, the JNI null reference, so assigning null
					// passes a Java null to setConcurrentHashMap.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call returns. Without
					// this, it could be collected and its handle released while Java is still
					// reading the argument.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getLocalZone;
#pragma warning disable 0169
		static Delegate GetGetLocalZoneHandler ()
		{
			if (cb_getLocalZone == null)
				cb_getLocalZone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocalZone);
			return cb_getLocalZone;
		}

		/// <summary>
		/// Java expects a java.util.List, so the managed IList returned by an override goes through
		/// JavaList.ToLocalJniHandle rather than plain ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetLocalZone (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jmessage.Support.Qiniu.Android.Http.DnsPrefetcher __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Http.DnsPrefetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::CN.Jmessage.Support.Qiniu.Android.Common.ZoneInfo>.ToLocalJniHandle (__this.LocalZone);
		}
#pragma warning restore 0169

		/// <summary>
		/// Only getLocalZone is bound, so this property is read-only and has a single Java-facing
		/// handler.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::CN.Jmessage.Support.Qiniu.Android.Common.ZoneInfo> LocalZone {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.http']/class[@name='DnsPrefetcher']/method[@name='getLocalZone' and count(parameter)=0]"
			[Register ("getLocalZone", "()Ljava/util/List;", "GetGetLocalZoneHandler")]
			get {
				const string __id = "getLocalZone.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// FromJniHandle takes over the returned list reference and presents it as an
					// IList of ZoneInfo.
					return global::Android.Runtime.JavaList<global::CN.Jmessage.Support.Qiniu.Android.Common.ZoneInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getPreQueryZone;
#pragma warning disable 0169
		static Delegate GetGetPreQueryZoneHandler ()
		{
			if (cb_getPreQueryZone == null)
				cb_getPreQueryZone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPreQueryZone);
			return cb_getPreQueryZone;
		}

		/// <summary>
		/// Returns a single ZoneInfo reference, as opposed to the list returned by LocalZone.
		/// </summary>
		static IntPtr n_GetPreQueryZone (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jmessage.Support.Qiniu.Android.Http.DnsPrefetcher __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Http.DnsPrefetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PreQueryZone);
		}
#pragma warning restore 0169

		public virtual unsafe global::CN.Jmessage.Support.Qiniu.Android.Common.ZoneInfo PreQueryZone {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.http']/class[@name='DnsPrefetcher']/method[@name='getPreQueryZone' and count(parameter)=0]"
			[Register ("getPreQueryZone", "()Lcn/jmessage/support/qiniu/android/common/ZoneInfo;", "GetGetPreQueryZoneHandler")]
			get {
				const string __id = "getPreQueryZone.()Lcn/jmessage/support/qiniu/android/common/ZoneInfo;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Common.ZoneInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.http']/class[@name='DnsPrefetcher']/method[@name='checkRePrefetchDns' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.jmessage.support.qiniu.android.storage.Configuration']"
		[Register ("checkRePrefetchDns", "(Ljava/lang/String;Lcn/jmessage/support/qiniu/android/storage/Configuration;)Z", "")]
		public static unsafe bool CheckRePrefetchDns (string? p0, global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration p1)
		{
			const string __id = "checkRePrefetchDns.(Ljava/lang/String;Lcn/jmessage/support/qiniu/android/storage/Configuration;)Z";
			// Copies the managed string into a new Java string held as a local reference. The
			// finally block deletes it whether or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null Configuration reaches Java as a null reference. No check is made here.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// A static JNI call has no receiver and no connector, so no managed override can
				// step into it.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the Configuration wrapper alive across the call. The string needs no
				// KeepAlive because its Java copy is a separate local reference that is deleted
				// explicitly.
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_dnsPreByCustom_Lcn_jmessage_support_qiniu_android_http_Dns_;
#pragma warning disable 0169
		static Delegate GetDnsPreByCustom_Lcn_jmessage_support_qiniu_android_http_Dns_Handler ()
		{
			if (cb_dnsPreByCustom_Lcn_jmessage_support_qiniu_android_http_Dns_ == null)
				cb_dnsPreByCustom_Lcn_jmessage_support_qiniu_android_http_Dns_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DnsPreByCustom_Lcn_jmessage_support_qiniu_android_http_Dns_);
			return cb_dnsPreByCustom_Lcn_jmessage_support_qiniu_android_http_Dns_;
		}

		static void n_DnsPreByCustom_Lcn_jmessage_support_qiniu_android_http_Dns_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Jmessage.Support.Qiniu.Android.Http.DnsPrefetcher __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Http.DnsPrefetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Dns argument arrives as the IDns interface. GetObject finds or creates a managed
			// wrapper for whatever Java object implements it.
			global::CN.Jmessage.Support.Qiniu.Android.Http.IDns p0 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Http.IDns> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DnsPreByCustom (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.http']/class[@name='DnsPrefetcher']/method[@name='dnsPreByCustom' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.qiniu.android.http.Dns']"
		[Register ("dnsPreByCustom", "(Lcn/jmessage/support/qiniu/android/http/Dns;)V", "GetDnsPreByCustom_Lcn_jmessage_support_qiniu_android_http_Dns_Handler")]
		public virtual unsafe void DnsPreByCustom (global::CN.Jmessage.Support.Qiniu.Android.Http.IDns p0)
		{
			const string __id = "dnsPreByCustom.(Lcn/jmessage/support/qiniu/android/http/Dns;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object means an IDns implementation that is not
				// Java-backed throws InvalidCastException here instead of reaching Java.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.http']/class[@name='DnsPrefetcher']/method[@name='getDnsPrefetcher' and count(parameter)=0]"
		[Register ("getDnsPrefetcher", "()Lcn/jmessage/support/qiniu/android/http/DnsPrefetcher;", "")]
		public static unsafe global::CN.Jmessage.Support.Qiniu.Android.Http.DnsPrefetcher GetDnsPrefetcher ()
		{
			const string __id = "getDnsPrefetcher.()Lcn/jmessage/support/qiniu/android/http/DnsPrefetcher;";
			try {
				// A static call with no arguments; this is the main way for managed code to obtain
				// an instance.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetObject returns a wrapper already registered for the Java object if there is
				// one. Repeated calls that get the same Java object back may therefore yield the
				// same managed instance.
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Http.DnsPrefetcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getInetAddressByHost_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetInetAddressByHost_Ljava_lang_String_Handler ()
		{
			if (cb_getInetAddressByHost_Ljava_lang_String_ == null)
				cb_getInetAddressByHost_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetInetAddressByHost_Ljava_lang_String_);
			return cb_getInetAddressByHost_Ljava_lang_String_;
		}

		static IntPtr n_GetInetAddressByHost_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Jmessage.Support.Qiniu.Android.Http.DnsPrefetcher __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Http.DnsPrefetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string to a managed string without deleting the caller's
			// reference. A null Java string gives a null p0.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed list of addresses is turned into a java.util.List local reference,
			// because the Java signature returns List.
			IntPtr __ret = global::Android.Runtime.JavaList<global::Java.Net.InetAddress>.ToLocalJniHandle (__this.GetInetAddressByHost (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.http']/class[@name='DnsPrefetcher']/method[@name='getInetAddressByHost' and count(parameter)=1 and parameter[1][@type='java.lang.String']"
		[Register ("getInetAddressByHost", "(Ljava/lang/String;)Ljava/util/List;", "GetGetInetAddressByHost_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.Net.InetAddress> GetInetAddressByHost (string? p0)
		{
			const string __id = "getInetAddressByHost.(Ljava/lang/String;)Ljava/util/List;";
			// The Java string copy is deleted in the finally block below, after the list has been
			// wrapped.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned java.util.List as an IList of InetAddress and takes over its
				// local reference.
				return global::Android.Runtime.JavaList<global::Java.Net.InetAddress>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_init_Ljava_lang_String_Lcn_jmessage_support_qiniu_android_storage_Configuration_;
#pragma warning disable 0169
		static Delegate GetInit_Ljava_lang_String_Lcn_jmessage_support_qiniu_android_storage_Configuration_Handler ()
		{
			if (cb_init_Ljava_lang_String_Lcn_jmessage_support_qiniu_android_storage_Configuration_ == null)
				cb_init_Ljava_lang_String_Lcn_jmessage_support_qiniu_android_storage_Configuration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Init_Ljava_lang_String_Lcn_jmessage_support_qiniu_android_storage_Configuration_);
			return cb_init_Ljava_lang_String_Lcn_jmessage_support_qiniu_android_storage_Configuration_;
		}

		/// <summary>
		/// Both arguments are converted before the call, and the DnsPrefetcher that Init returns
		/// goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_Init_Ljava_lang_String_Lcn_jmessage_support_qiniu_android_storage_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Jmessage.Support.Qiniu.Android.Http.DnsPrefetcher __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Http.DnsPrefetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration p1 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Init (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.http']/class[@name='DnsPrefetcher']/method[@name='init' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.jmessage.support.qiniu.android.storage.Configuration']"
		[Register ("init", "(Ljava/lang/String;Lcn/jmessage/support/qiniu/android/storage/Configuration;)Lcn/jmessage/support/qiniu/android/http/DnsPrefetcher;", "GetInit_Ljava_lang_String_Lcn_jmessage_support_qiniu_android_storage_Configuration_Handler")]
		public virtual unsafe global::CN.Jmessage.Support.Qiniu.Android.Http.DnsPrefetcher Init (string? p0, global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration p1)
		{
			const string __id = "init.(Ljava/lang/String;Lcn/jmessage/support/qiniu/android/storage/Configuration;)Lcn/jmessage/support/qiniu/android/http/DnsPrefetcher;";
			// Init takes the same string and Configuration argument types as CheckRePrefetchDns
			// and StartPrefetchDns, but runs on an instance and returns a DnsPrefetcher.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped through GetObject, so if Java returns the receiver, the
				// caller may get this same managed object back.
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Http.DnsPrefetcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_localFetch;
#pragma warning disable 0169
		static Delegate GetLocalFetchHandler ()
		{
			if (cb_localFetch == null)
				cb_localFetch = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LocalFetch);
			return cb_localFetch;
		}

		/// <summary>
		/// A void, argument-free callback. It only resolves the receiver and runs the virtual
		/// LocalFetch.
		/// </summary>
		static void n_LocalFetch (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jmessage.Support.Qiniu.Android.Http.DnsPrefetcher __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Http.DnsPrefetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LocalFetch ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.http']/class[@name='DnsPrefetcher']/method[@name='localFetch' and count(parameter)=0]"
		[Register ("localFetch", "()V", "GetLocalFetchHandler")]
		public virtual unsafe void LocalFetch ()
		{
			const string __id = "localFetch.()V";
			try {
				// No arguments and no return value. Any effect of localFetch stays on the Java
				// side.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.http']/class[@name='DnsPrefetcher']/method[@name='recoverCache' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.qiniu.android.storage.Configuration']"
		[Register ("recoverCache", "(Lcn/jmessage/support/qiniu/android/storage/Configuration;)Z", "")]
		public static unsafe bool RecoverCache (global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration p0)
		{
			const string __id = "recoverCache.(Lcn/jmessage/support/qiniu/android/storage/Configuration;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes only the Configuration handle. The boolean result comes straight back
				// from InvokeBooleanMethod.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.http']/class[@name='DnsPrefetcher']/method[@name='recoverDnsCache' and count(parameter)=1 and parameter[1][@type='byte[]']"
		[Register ("recoverDnsCache", "([B)Z", "")]
		public static unsafe bool RecoverDnsCache (byte[] p0)
		{
			const string __id = "recoverDnsCache.([B)Z";
			// NewArray copies the managed bytes into a new Java byte[], and Java works on that
			// copy during the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// The copy-back and local-reference cleanup run only when a managed array was
				// passed.
				if (p0 != null) {
					// Copies the Java array's contents back into p0, so any bytes Java changed
					// show up in the caller's array. For example, if Java rewrote element 0, p0[0]
					// now holds the new value.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setToken_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetToken_Ljava_lang_String_Handler ()
		{
			if (cb_setToken_Ljava_lang_String_ == null)
				cb_setToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetToken_Ljava_lang_String_);
			return cb_setToken_Ljava_lang_String_;
		}

		static void n_SetToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Jmessage.Support.Qiniu.Android.Http.DnsPrefetcher __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Http.DnsPrefetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The token is converted to a managed string and passed to the virtual SetToken, so a
			// managed override receives it instead of Java.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetToken (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.http']/class[@name='DnsPrefetcher']/method[@name='setToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']"
		[Register ("setToken", "(Ljava/lang/String;)V", "GetSetToken_Ljava_lang_String_Handler")]
		public virtual unsafe void SetToken (string? p0)
		{
			const string __id = "setToken.(Ljava/lang/String;)V";
			// The Java copy of the token is a local reference, deleted once setToken returns or
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.http']/class[@name='DnsPrefetcher']/method[@name='startPrefetchDns' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.jmessage.support.qiniu.android.storage.Configuration']"
		[Register ("startPrefetchDns", "(Ljava/lang/String;Lcn/jmessage/support/qiniu/android/storage/Configuration;)V", "")]
		public static unsafe void StartPrefetchDns (string? p0, global::CN.Jmessage.Support.Qiniu.Android.Storage.Configuration p1)
		{
			const string __id = "startPrefetchDns.(Ljava/lang/String;Lcn/jmessage/support/qiniu/android/storage/Configuration;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// A static void call. The caller gets no result, and any failure comes back only
				// as an exception thrown by the call.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.http']/class[@name='DnsPrefetcher']/field[@name='dnsPrefetcher']"
		[Register ("dnsPrefetcher")]
		public static global::CN.Jmessage.Support.Qiniu.Android.Http.DnsPrefetcher DnsPrefetcher1 {
			// Reads the Java static field dnsPrefetcher directly, without calling any Java method.
			// The 1 suffix keeps the property name different from the enclosing type's name, which
			// C# requires.
			get {
				const string __id = "dnsPrefetcher.Lcn/jmessage/support/qiniu/android/http/DnsPrefetcher;";
				// GetObjectValue returns a local reference to the field's current object, or a
				// null reference if the field is unset.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef lets the wrapper take over that local reference, so nothing
				// else has to release it.
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Http.DnsPrefetcher> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "dnsPrefetcher.Lcn/jmessage/support/qiniu/android/http/DnsPrefetcher;";
				// Creates a local reference to value's Java object, which SetValue then writes
				// into the static field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The field now refers to the same Java object, so it does not depend on the
					// local reference after this write.
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
				} finally {
					// Deletes the temporary local reference so repeated assignments don't fill the
					// local reference table of a long-running native frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
