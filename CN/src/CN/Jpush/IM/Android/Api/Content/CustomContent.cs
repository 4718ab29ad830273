/*
 * Lets C# code read and write a Java custom message content object by forwarding each property and
 * method through JNI to the Java class registered as
 * cn/jpush/im/android/api/content/CustomContent. A C# call turns its arguments into JNI
 * references, invokes the Java member through the shared static _members table, converts the
 * result back, and releases any local references it created in a finally block. Java-to-C# calls
 * take the reverse path through the static n_ callbacks. Each callback is wrapped once in a cached
 * delegate by the handler getter that its Register attribute names, so a managed override of a
 * virtual member also answers calls made from Java. Three protected properties expose the Java map
 * fields that hold the boolean, number and string values by key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Content
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='CustomContent']"
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/content/CustomContent", DoNotGenerateAcw=true)]
	public class CustomContent : global::CN.Jpush.IM.Android.Api.Content.MessageContent
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='CustomContent']/field[@name='contentBooleanMap']"
		[Register ("contentBooleanMap")]
		protected IDictionary ContentBooleanMap {
			// Reads the Java field through its "name.signature" id and wraps the returned local
			// reference as a dictionary. TransferLocalRef hands that reference to the wrapper,
			// which then owns it.
			get {
				// The id joins the Java field name and its JNI type signature. The signature must
				// match the field's declared java.util.Map type, or the field lookup fails.
				const string __id = "contentBooleanMap.Ljava/util/Map;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Stores a managed dictionary into the Java field. The setter builds a temporary local
			// reference for the store and always releases it afterwards.
			set {
				const string __id = "contentBooleanMap.Ljava/util/Map;";
			
				// ToLocalJniHandle yields a new local reference to a Java map built from the
				// managed dictionary, and this method owns that reference.
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting the local reference does not drop the stored map, because the Java
					// field now holds its own reference to it. The delete runs in finally, so a
					// failed store does not leak the local reference either.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='CustomContent']/field[@name='contentNumMap']"
		[Register ("contentNumMap")]
		protected IDictionary ContentNumMap {
			// Reads contentNumMap the same way ContentBooleanMap's getter does; only the field id
			// differs.
			get {
				const string __id = "contentNumMap.Ljava/util/Map;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes contentNumMap with the same temporary local reference and finally release as
			// ContentBooleanMap's setter.
			set {
				const string __id = "contentNumMap.Ljava/util/Map;";
			
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='CustomContent']/field[@name='contentStringMap']"
		[Register ("contentStringMap")]
		protected IDictionary ContentStringMap {
			// Reads contentStringMap the same way ContentBooleanMap's getter does.
			get {
				const string __id = "contentStringMap.Ljava/util/Map;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes contentStringMap with the same temporary local reference and finally release
			// as the other map setters.
			set {
				const string __id = "contentStringMap.Ljava/util/Map;";
			
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Gives the JNI class handle of this Java type. The new modifier hides the inherited
		/// member of the same name, so code asking this class gets its own Java class and not the
		/// parent's.
		/// </summary>
		internal
		new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own member table, so member lookups made through the base type
		/// resolve against this Java class and not MessageContent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's Java class handle to the base binding machinery, taken from the
		/// same _members table as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type that _members was built for, paired with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object: the handle and its ownership pass straight to the base,
		/// and no new Java instance is created.
		/// </summary>
		protected CustomContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static member table keyed by the JNI class name. Every field, method and constructor
		/// call in this class resolves its JNI ids through it, so the name string must match the
		/// Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/content/CustomContent", typeof (CustomContent));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='CustomContent']/constructor[@name='CustomContent' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CustomContent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle at this point means this managed object is already bound to a Java
			// instance, so creating another one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
					// Passes GetType() rather than typeof(CustomContent), so a managed subclass is
					// created through its own registered Java class. The "()V" signature selects
					// the parameterless Java constructor.
					JniObjectReference _o = _members.InstanceMethods.StartCreateInstance (	"()V", GetType (), null);
					// Binds the returned local reference to this instance and takes ownership of
					// it. FinishCreateInstance then completes construction and must be given the
					// same "()V" signature.
					SetHandle (_o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# getAllBooleanValues callback. It is null until the
		/// handler first runs and is reused from then on.
		/// </summary>
		static Delegate cb_getAllBooleanValues;
		/// <summary>
		/// Named in the Register attribute on AllBooleanValues. Native method registration calls it
		/// so that Java calls to getAllBooleanValues reach n_GetAllBooleanValues.
		/// </summary>
		static Delegate GetGetAllBooleanValuesHandler ()
		{
			if (cb_getAllBooleanValues == null)
				cb_getAllBooleanValues = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllBooleanValues);
			return cb_getAllBooleanValues;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='CustomContent']/method[@name='getAllBooleanValues' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.IDictionary AllBooleanValues {
			// The Register attribute sits on the getter because the Java method
			// getAllBooleanValues is exposed as a C# property.
			[Register ("getAllBooleanValues", "()Ljava/util/Map;", "GetGetAllBooleanValuesHandler")]
			get {
				try {
					// Virtual invocation means a Java subclass's override of getAllBooleanValues
					// is the one that runs.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAllBooleanValues.()Ljava/util/Map;", this, null);
					// Wraps the returned Java Map and takes ownership of its local reference.
					return global::Android.Runtime.JavaDictionary.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Entry point for Java calls. It finds the managed peer for the Java this, reads the
		/// virtual property so a managed override answers, and returns a new local reference that
		/// Java takes over.
		/// </summary>
		static IntPtr n_GetAllBooleanValues (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the incoming this reference is borrowed from the caller and
			// must not be deleted here.
			global::CN.Jpush.IM.Android.Api.Content.CustomContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.CustomContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary.ToLocalJniHandle (__this.AllBooleanValues);
		}

		/// <summary>
		/// Cached delegate for the getAllNumberValues callback, created on first use by the handler
		/// below.
		/// </summary>
		static Delegate cb_getAllNumberValues;
		/// <summary>
		/// Named in the Register attribute on AllNumberValues, which binds Java getAllNumberValues
		/// to n_GetAllNumberValues.
		/// </summary>
		static Delegate GetGetAllNumberValuesHandler ()
		{
			if (cb_getAllNumberValues == null)
				cb_getAllNumberValues = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllNumberValues);
			return cb_getAllNumberValues;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='CustomContent']/method[@name='getAllNumberValues' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.IDictionary AllNumberValues {
			[Register ("getAllNumberValues", "()Ljava/util/Map;", "GetGetAllNumberValuesHandler")]
			get {
				try {
					// Virtual invocation of the Java getter, then the same wrap and ownership
					// transfer as AllBooleanValues.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAllNumberValues.()Ljava/util/Map;", this, null);
					return global::Android.Runtime.JavaDictionary.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java-side entry for getAllNumberValues. It resolves the borrowed this reference and
		/// returns the managed property's map as a new local reference.
		/// </summary>
		static IntPtr n_GetAllNumberValues (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.CustomContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.CustomContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary.ToLocalJniHandle (__this.AllNumberValues);
		}

		/// <summary>
		/// Cached delegate for the getAllStringValues callback, created on first use.
		/// </summary>
		static Delegate cb_getAllStringValues;
		/// <summary>
		/// Named in the Register attribute on AllStringValues, which binds Java getAllStringValues
		/// to n_GetAllStringValues.
		/// </summary>
		static Delegate GetGetAllStringValuesHandler ()
		{
			if (cb_getAllStringValues == null)
				cb_getAllStringValues = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllStringValues);
			return cb_getAllStringValues;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='CustomContent']/method[@name='getAllStringValues' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.IDictionary AllStringValues {
			[Register ("getAllStringValues", "()Ljava/util/Map;", "GetGetAllStringValuesHandler")]
			get {
				try {
					// Same virtual call and map wrapping as the other two bulk getters, against
					// getAllStringValues.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAllStringValues.()Ljava/util/Map;", this, null);
					return global::Android.Runtime.JavaDictionary.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java-side entry for getAllStringValues, following the same pattern as
		/// n_GetAllBooleanValues.
		/// </summary>
		static IntPtr n_GetAllStringValues (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.CustomContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.CustomContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary.ToLocalJniHandle (__this.AllStringValues);
		}

		/// <summary>
		/// Cached delegate for the cancelDownload callback, typed for one object argument and a
		/// void result.
		/// </summary>
		static Delegate cb_cancelDownload_Lcn_jpush_im_android_api_model_Message_;
		/// <summary>
		/// Named in the Register attribute on CancelDownload, which binds Java cancelDownload to
		/// n_CancelDownload_Lcn_jpush_im_android_api_model_Message_.
		/// </summary>
		static Delegate GetCancelDownload_Lcn_jpush_im_android_api_model_Message_Handler ()
		{
			if (cb_cancelDownload_Lcn_jpush_im_android_api_model_Message_ == null)
				cb_cancelDownload_Lcn_jpush_im_android_api_model_Message_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CancelDownload_Lcn_jpush_im_android_api_model_Message_);
			return cb_cancelDownload_Lcn_jpush_im_android_api_model_Message_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='CustomContent']/method[@name='cancelDownload' and count(parameter)=1 and parameter[1][@type='cn.jpush.im.android.api.model.Message']]"
		[Register ("cancelDownload", "(Lcn/jpush/im/android/api/model/Message;)V", "GetCancelDownload_Lcn_jpush_im_android_api_model_Message_Handler")]
		public override unsafe void CancelDownload (global::CN.Jpush.IM.Android.Api.Model.Message p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null message is passed to Java as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("cancelDownload.(Lcn/jpush/im/android/api/model/Message;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns, so its Java peer cannot be
				// released while its raw handle is still in the argument buffer.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Java-side entry for cancelDownload. Both the this and message references are borrowed,
		/// so neither wrapper takes ownership before the managed override runs.
		/// </summary>
		static void n_CancelDownload_Lcn_jpush_im_android_api_model_Message_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Jpush.IM.Android.Api.Content.CustomContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.CustomContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CN.Jpush.IM.Android.Api.Model.Message p0 = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.Message> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CancelDownload (p0);
		}

		/// <summary>
		/// Cached delegate for the getBooleanValue callback, typed for one object argument and an
		/// object result.
		/// </summary>
		static Delegate cb_getBooleanValue_Ljava_lang_String_;
		static Delegate GetGetBooleanValue_Ljava_lang_String_Handler ()
		{
			if (cb_getBooleanValue_Ljava_lang_String_ == null)
				cb_getBooleanValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetBooleanValue_Ljava_lang_String_);
			return cb_getBooleanValue_Ljava_lang_String_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='CustomContent']/method[@name='getBooleanValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getBooleanValue", "(Ljava/lang/String;)Ljava/lang/Boolean;", "GetGetBooleanValue_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Boolean GetBooleanValue (string p0)
		{
			// Creates a Java string for the key. The finally block deletes it even if the Java
			// call throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBooleanValue.(Ljava/lang/String;)Ljava/lang/Boolean;", this, __args);
				// Wraps the returned Java Boolean and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Java-side entry for getBooleanValue. The key string is copied into managed form without
		/// deleting the borrowed reference.
		/// </summary>
		static IntPtr n_GetBooleanValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Jpush.IM.Android.Api.Content.CustomContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.CustomContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Turns the managed result into a new local reference that is returned to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetBooleanValue (p0));
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the getNumberValue callback, created on first use.
		/// </summary>
		static Delegate cb_getNumberValue_Ljava_lang_String_;
		static Delegate GetGetNumberValue_Ljava_lang_String_Handler ()
		{
			if (cb_getNumberValue_Ljava_lang_String_ == null)
				cb_getNumberValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetNumberValue_Ljava_lang_String_);
			return cb_getNumberValue_Ljava_lang_String_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='CustomContent']/method[@name='getNumberValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getNumberValue", "(Ljava/lang/String;)Ljava/lang/Number;", "GetGetNumberValue_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Number GetNumberValue (string p0)
		{
			// Key conversion and cleanup match GetBooleanValue. Only the method id and the result
			// type, Java.Lang.Number, differ.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getNumberValue.(Ljava/lang/String;)Ljava/lang/Number;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Java-side entry for getNumberValue, with the same argument handling as
		/// n_GetBooleanValue_Ljava_lang_String_.
		/// </summary>
		static IntPtr n_GetNumberValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Jpush.IM.Android.Api.Content.CustomContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.CustomContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetNumberValue (p0));
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the getStringValue callback, created on first use.
		/// </summary>
		static Delegate cb_getStringValue_Ljava_lang_String_;
		static Delegate GetGetStringValue_Ljava_lang_String_Handler ()
		{
			if (cb_getStringValue_Ljava_lang_String_ == null)
				cb_getStringValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetStringValue_Ljava_lang_String_);
			return cb_getStringValue_Ljava_lang_String_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='CustomContent']/method[@name='getStringValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getStringValue", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetStringValue_Ljava_lang_String_Handler")]
		public virtual unsafe string GetStringValue (string p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getStringValue.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// Copies the returned Java string into a managed string and takes ownership of the
				// local reference, so nothing needs deleting afterwards.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Java-side entry for getStringValue. It copies the borrowed key string, calls the managed
		/// method, and returns its result as a new Java string.
		/// </summary>
		static IntPtr n_GetStringValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Jpush.IM.Android.Api.Content.CustomContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.CustomContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewString creates the local reference that Java receives as the return value.
			IntPtr __ret = JNIEnv.NewString (__this.GetStringValue (p0));
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the needAutoDownloadWhenRecv callback, typed for a boolean result.
		/// </summary>
		static Delegate cb_needAutoDownloadWhenRecv;
		static Delegate GetNeedAutoDownloadWhenRecvHandler ()
		{
			if (cb_needAutoDownloadWhenRecv == null)
				cb_needAutoDownloadWhenRecv = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_NeedAutoDownloadWhenRecv);
			return cb_needAutoDownloadWhenRecv;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='CustomContent']/method[@name='needAutoDownloadWhenRecv' and count(parameter)=0]"
		[Register ("needAutoDownloadWhenRecv", "()Z", "GetNeedAutoDownloadWhenRecvHandler")]
		public override unsafe bool NeedAutoDownloadWhenRecv ()
		{
			try {
				// The result is a primitive boolean, so no reference has to be released and the
				// finally block stays empty.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("needAutoDownloadWhenRecv.()Z", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Java-side entry for needAutoDownloadWhenRecv. It returns the managed override's boolean
		/// directly.
		/// </summary>
		static bool n_NeedAutoDownloadWhenRecv (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.CustomContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.CustomContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.NeedAutoDownloadWhenRecv ();
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the setAllValues callback, created on first use.
		/// </summary>
		static Delegate cb_setAllValues_Ljava_util_Map_;
		static Delegate GetSetAllValues_Ljava_util_Map_Handler ()
		{
			if (cb_setAllValues_Ljava_util_Map_ == null)
				cb_setAllValues_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAllValues_Ljava_util_Map_);
			return cb_setAllValues_Ljava_util_Map_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='CustomContent']/method[@name='setAllValues' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("setAllValues", "(Ljava/util/Map;)V", "GetSetAllValues_Ljava_util_Map_Handler")]
		public virtual unsafe void SetAllValues (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			// The typed string-to-string conversion builds a Java Map whose keys and values are
			// Java strings.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAllValues.(Ljava/util/Map;)V", this, __args);
			} finally {
				// Releases the temporary map reference. KeepAlive then keeps the managed
				// dictionary reachable until the Java call has finished.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Java-side entry for setAllValues. It wraps the borrowed Java map as a typed dictionary
		/// without taking ownership of it.
		/// </summary>
		static void n_SetAllValues_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Jpush.IM.Android.Api.Content.CustomContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.CustomContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAllValues (p0);
		}

		/// <summary>
		/// Cached delegate for the setBooleanValue callback, typed for two object arguments and a
		/// void result.
		/// </summary>
		static Delegate cb_setBooleanValue_Ljava_lang_String_Ljava_lang_Boolean_;
		static Delegate GetSetBooleanValue_Ljava_lang_String_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setBooleanValue_Ljava_lang_String_Ljava_lang_Boolean_ == null)
				cb_setBooleanValue_Ljava_lang_String_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetBooleanValue_Ljava_lang_String_Ljava_lang_Boolean_);
			return cb_setBooleanValue_Ljava_lang_String_Ljava_lang_Boolean_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='CustomContent']/method[@name='setBooleanValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Boolean']]"
		[Register ("setBooleanValue", "(Ljava/lang/String;Ljava/lang/Boolean;)V", "GetSetBooleanValue_Ljava_lang_String_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void SetBooleanValue (string p0, global::Java.Lang.Boolean p1)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null value is passed as a zero handle, which Java receives as null. A non-null
				// value passes its existing handle, so no new reference is created.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setBooleanValue.(Ljava/lang/String;Ljava/lang/Boolean;)V", this, __args);
			} finally {
				// Only the key string is deleted, because the value's handle belongs to its
				// managed wrapper. KeepAlive guards that wrapper until the call returns.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Java-side entry for setBooleanValue. The key and value wrappers both borrow their
		/// references.
		/// </summary>
		static void n_SetBooleanValue_Ljava_lang_String_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Jpush.IM.Android.Api.Content.CustomContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.CustomContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetBooleanValue (p0, p1);
		}

		/// <summary>
		/// Cached delegate for the setNumberValue callback, created on first use.
		/// </summary>
		static Delegate cb_setNumberValue_Ljava_lang_String_Ljava_lang_Number_;
		static Delegate GetSetNumberValue_Ljava_lang_String_Ljava_lang_Number_Handler ()
		{
			if (cb_setNumberValue_Ljava_lang_String_Ljava_lang_Number_ == null)
				cb_setNumberValue_Ljava_lang_String_Ljava_lang_Number_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetNumberValue_Ljava_lang_String_Ljava_lang_Number_);
			return cb_setNumberValue_Ljava_lang_String_Ljava_lang_Number_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='CustomContent']/method[@name='setNumberValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Number']]"
		[Register ("setNumberValue", "(Ljava/lang/String;Ljava/lang/Number;)V", "GetSetNumberValue_Ljava_lang_String_Ljava_lang_Number_Handler")]
		public virtual unsafe void SetNumberValue (string p0, global::Java.Lang.Number p1)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// Same null handling and ownership rules as SetBooleanValue, with a Java Number as
				// the value.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setNumberValue.(Ljava/lang/String;Ljava/lang/Number;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Java-side entry for setNumberValue, with the same argument handling as the boolean
		/// setter's callback.
		/// </summary>
		static void n_SetNumberValue_Ljava_lang_String_Ljava_lang_Number_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Jpush.IM.Android.Api.Content.CustomContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.CustomContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Number p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetNumberValue (p0, p1);
		}

		/// <summary>
		/// Cached delegate for the setStringValue callback, created on first use.
		/// </summary>
		static Delegate cb_setStringValue_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetSetStringValue_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setStringValue_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setStringValue_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetStringValue_Ljava_lang_String_Ljava_lang_String_);
			return cb_setStringValue_Ljava_lang_String_Ljava_lang_String_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='CustomContent']/method[@name='setStringValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setStringValue", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetStringValue_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetStringValue (string p0, string p1)
		{
			// Both the key and the value become new Java strings owned by this method.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setStringValue.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes both string references this method created, in finally so they are
				// released whether or not the Java call succeeds.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Java-side entry for setStringValue. Both borrowed strings are copied into managed
		/// strings before the managed method is called.
		/// </summary>
		static void n_SetStringValue_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Jpush.IM.Android.Api.Content.CustomContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.CustomContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetStringValue (p0, p1);
		}

	}
}
