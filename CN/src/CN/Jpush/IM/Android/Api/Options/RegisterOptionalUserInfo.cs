/*
 * Wraps a Java object that holds a set of optional user fields, so .NET code can read and set them
 * through JNI and .NET subclasses can override them. Calls from .NET go through the shared static
 * _members table, which resolves each Java method from a "name.signature" id and invokes it on
 * this wrapper's handle. Calls the other way, from Java into a .NET subclass that overrides a
 * virtual member, enter through the static n_ methods. Each n_ method is wrapped in a delegate
 * that its Get...Handler method builds once and keeps in a cb_ field, and the Register attribute
 * on the member names that handler. Strings, dictionaries and wrapper objects are converted to and
 * from JNI references, and any local reference a setter creates is deleted when the call ends.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Options
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='RegisterOptionalUserInfo']"
	[global::Android.Runtime.Register("cn/jpush/im/android/api/options/RegisterOptionalUserInfo", DoNotGenerateAcw=true)]
	public class RegisterOptionalUserInfo : global::Java.Lang.Object {
		/// <summary>
		/// _members ties this wrapper to the Java class by its JNI name and caches the method IDs
		/// looked up by the __id strings below. class_ref, JniPeerMembers, ThresholdClass and
		/// ThresholdType all read from it, and the static initialiser sets it before any member can
		/// run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/options/RegisterOptionalUserInfo", typeof (RegisterOptionalUserInfo));
		/// <summary>
		/// Each cb_ field caches the delegate for one Java-to-.NET callback. It stays null until
		/// its Get...Handler first runs, and later registrations reuse it.
		/// </summary>
		static Delegate cb_getAddress;
		static Delegate cb_getAvatar;
		static Delegate cb_getBirthday;
		static Delegate cb_getExtras;
		static Delegate cb_getGender;
		static Delegate cb_getNickname;
		static Delegate cb_getRegion;
		static Delegate cb_getRequestMap;
		static Delegate cb_getSignature;
		static Delegate cb_setAddress_Ljava_lang_String_;
		static Delegate cb_setAvatar_Ljava_lang_String_;
		static Delegate cb_setBirthday_J;
		static Delegate cb_setExtras_Ljava_util_Map_;
		static Delegate cb_setGender_Lcn_jpush_im_android_api_model_UserInfo_Gender_;
		static Delegate cb_setNickname_Ljava_lang_String_;
		static Delegate cb_setRegion_Ljava_lang_String_;
		static Delegate cb_setSignature_Ljava_lang_String_;
		/// <summary>
		/// Raw JNI handle of the Java class. The new modifier hides the base type's class_ref, so
		/// code that uses this type gets this class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared _members lets the base Java.Lang.Object route its own JNI work
		/// through this class's method table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType describe the bound Java class and its .NET type. An
		/// instance whose runtime type is a .NET subclass is invoked non-virtually against this
		/// class, so an override that calls base does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance. transfer says whether the wrapper
		/// takes over javaReference or leaves it with the caller.
		/// </summary>
		protected RegisterOptionalUserInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='RegisterOptionalUserInfo']/constructor[@name='RegisterOptionalUserInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RegisterOptionalUserInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java side already built this object and is attaching its
			// .NET peer, so creating a second Java instance is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The runtime type is passed so that a .NET subclass gets its own matching Java
				// type instead of the plain Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// TransferLocalRef hands the new local reference to the wrapper. SetHandle sits
				// between the start and finish steps, so the wrapper already owns its handle when
				// FinishCreateInstance completes construction.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// The Register attribute on the Address getter names this handler. The runtime calls it
		/// when a Java subclass overrides getAddress, and the wrapping delegate is built only on
		/// the first call.
		/// </summary>
		static Delegate GetGetAddressHandler ()
		{
			if (cb_getAddress == null)
				cb_getAddress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAddress);
			return cb_getAddress;
		}

		/// <summary>
		/// Entered from Java when getAddress is called on an object whose .NET type overrides
		/// Address. DoNotTransfer leaves __this owned by the JNI caller, and the result goes back
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetAddress (IntPtr jnienv, IntPtr __this)
		{
			global::CN.Jpush.IM.Android.Api.Options.RegisterOptionalUserInfo __this_ = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Options.RegisterOptionalUserInfo> (jnienv, __this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this_.Address);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='RegisterOptionalUserInfo']/method[@name='getAddress' and count(parameter)=0]"
		public virtual unsafe string Address {
			[global::Android.Runtime.Register ("getAddress", "()Ljava/lang/String;", "GetGetAddressHandler")]
			get {
				// __id joins the Java method name and its JNI signature. _members resolves the
				// method ID under this key and caches it, so the key must match the Java method
				// exactly.
				const string __id = "getAddress.()Ljava/lang/String;";
				try {
					// null stands for the argument list because getAddress takes no parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString release the returned local reference after
					// copying the text. A null Java result comes back as a null string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazy build-and-cache pattern as GetGetAddressHandler, here for overrides of
		/// getAvatar.
		/// </summary>
		static Delegate GetGetAvatarHandler ()
		{
			if (cb_getAvatar == null)
				cb_getAvatar = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAvatar);
			return cb_getAvatar;
		}

		/// <summary>
		/// Reads the overriding Avatar on the .NET peer and hands Java a fresh string reference.
		/// </summary>
		static IntPtr n_GetAvatar (IntPtr jnienv, IntPtr __this)
		{
			global::CN.Jpush.IM.Android.Api.Options.RegisterOptionalUserInfo __this_ = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Options.RegisterOptionalUserInfo> (jnienv, __this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this_.Avatar);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='RegisterOptionalUserInfo']/method[@name='getAvatar' and count(parameter)=0]"
		public virtual unsafe string Avatar {
			[global::Android.Runtime.Register ("getAvatar", "()Ljava/lang/String;", "GetGetAvatarHandler")]
			get {
				const string __id = "getAvatar.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The local reference from getAvatar is released once the text is copied into
					// a .NET string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for overrides of getBirthday; its delegate type matches n_GetBirthday, which
		/// takes the JNI env and this and returns a reference.
		/// </summary>
		static Delegate GetGetBirthdayHandler ()
		{
			if (cb_getBirthday == null)
				cb_getBirthday = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBirthday);
			return cb_getBirthday;
		}

		static IntPtr n_GetBirthday (IntPtr jnienv, IntPtr __this)
		{
			global::CN.Jpush.IM.Android.Api.Options.RegisterOptionalUserInfo __this_ = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Options.RegisterOptionalUserInfo> (jnienv, __this, JniHandleOwnership.DoNotTransfer);
			// Birthday is a Java.Lang.Long wrapper, not a number, so it crosses back to Java as an
			// object reference.
			return JNIEnv.ToLocalJniHandle (__this_.Birthday);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='RegisterOptionalUserInfo']/method[@name='getBirthday' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Long Birthday {
			// getBirthday returns a boxed java.lang.Long, which can be null, while SetBirthday
			// takes a primitive long. Callers must check for null before unboxing, for example
			// with LongValue().
			[global::Android.Runtime.Register ("getBirthday", "()Ljava/lang/Long;", "GetGetBirthdayHandler")]
			get {
				const string __id = "getBirthday.()Ljava/lang/Long;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject reuses an existing wrapper for that Java object or builds a new
					// one, then frees the local reference.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for overrides of getExtras, cached in cb_getExtras after its first use.
		/// </summary>
		static Delegate GetGetExtrasHandler ()
		{
			if (cb_getExtras == null)
				cb_getExtras = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExtras);
			return cb_getExtras;
		}

		static IntPtr n_GetExtras (IntPtr jnienv, IntPtr __this)
		{
			global::CN.Jpush.IM.Android.Api.Options.RegisterOptionalUserInfo __this_ = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Options.RegisterOptionalUserInfo> (jnienv, __this, JniHandleOwnership.DoNotTransfer);
			// Converts the overriding .NET dictionary of string pairs into a Java Map local
			// reference for the JNI caller.
			return JavaDictionary<string, string>.ToLocalJniHandle (__this_.Extras);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='RegisterOptionalUserInfo']/method[@name='getExtras' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> Extras {
			[global::Android.Runtime.Register ("getExtras", "()Ljava/util/Map;", "GetGetExtrasHandler")]
			get {
				const string __id = "getExtras.()Ljava/util/Map;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The result wraps the Java Map returned by getExtras, so reads and writes go
					// through JNI to that map rather than to a .NET copy.
					return JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for overrides of getGender, built on first use.
		/// </summary>
		static Delegate GetGetGenderHandler ()
		{
			if (cb_getGender == null)
				cb_getGender = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGender);
			return cb_getGender;
		}

		static IntPtr n_GetGender (IntPtr jnienv, IntPtr __this)
		{
			global::CN.Jpush.IM.Android.Api.Options.RegisterOptionalUserInfo __this_ = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Options.RegisterOptionalUserInfo> (jnienv, __this, JniHandleOwnership.DoNotTransfer);
			// Gender is a bound Java object, so it returns to Java as an object reference rather
			// than a number.
			return JNIEnv.ToLocalJniHandle (__this_.Gender);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='RegisterOptionalUserInfo']/method[@name='getGender' and count(parameter)=0]"
		public virtual unsafe global::CN.Jpush.IM.Android.Api.Model.UserInfo.Gender Gender {
			[global::Android.Runtime.Register ("getGender", "()Lcn/jpush/im/android/api/model/UserInfo$Gender;", "GetGetGenderHandler")]
			get {
				const string __id = "getGender.()Lcn/jpush/im/android/api/model/UserInfo$Gender;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned Gender reference; the same Java object maps to the same
					// .NET wrapper while that wrapper is alive.
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.UserInfo.Gender> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for overrides of getNickname; it follows the same pattern as the other string
		/// getters.
		/// </summary>
		static Delegate GetGetNicknameHandler ()
		{
			if (cb_getNickname == null)
				cb_getNickname = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNickname);
			return cb_getNickname;
		}

		static IntPtr n_GetNickname (IntPtr jnienv, IntPtr __this)
		{
			global::CN.Jpush.IM.Android.Api.Options.RegisterOptionalUserInfo __this_ = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Options.RegisterOptionalUserInfo> (jnienv, __this, JniHandleOwnership.DoNotTransfer);
			// A null Nickname from the override reaches Java as a null string.
			return JNIEnv.NewString (__this_.Nickname);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='RegisterOptionalUserInfo']/method[@name='getNickname' and count(parameter)=0]"
		public virtual unsafe string Nickname {
			[global::Android.Runtime.Register ("getNickname", "()Ljava/lang/String;", "GetGetNicknameHandler")]
			get {
				const string __id = "getNickname.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the Java string and drops its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for overrides of getRegion.
		/// </summary>
		static Delegate GetGetRegionHandler ()
		{
			if (cb_getRegion == null)
				cb_getRegion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRegion);
			return cb_getRegion;
		}

		static IntPtr n_GetRegion (IntPtr jnienv, IntPtr __this)
		{
			global::CN.Jpush.IM.Android.Api.Options.RegisterOptionalUserInfo __this_ = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Options.RegisterOptionalUserInfo> (jnienv, __this, JniHandleOwnership.DoNotTransfer);
			// Returns the overriding Region as a new Java string reference owned by the JNI
			// caller.
			return JNIEnv.NewString (__this_.Region);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='RegisterOptionalUserInfo']/method[@name='getRegion' and count(parameter)=0]"
		public virtual unsafe string Region {
			[global::Android.Runtime.Register ("getRegion", "()Ljava/lang/String;", "GetGetRegionHandler")]
			get {
				const string __id = "getRegion.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for overrides of getRequestMap.
		/// </summary>
		static Delegate GetGetRequestMapHandler ()
		{
			if (cb_getRequestMap == null)
				cb_getRequestMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRequestMap);
			return cb_getRequestMap;
		}

		static IntPtr n_GetRequestMap (IntPtr jnienv, IntPtr __this)
		{
			global::CN.Jpush.IM.Android.Api.Options.RegisterOptionalUserInfo __this_ = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Options.RegisterOptionalUserInfo> (jnienv, __this, JniHandleOwnership.DoNotTransfer);
			// Works like n_GetExtras, except that the values are Java.Lang.Object, so each value
			// crosses as its own Java reference rather than as converted text.
			return JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this_.RequestMap);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='RegisterOptionalUserInfo']/method[@name='getRequestMap' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> RequestMap {
			[global::Android.Runtime.Register ("getRequestMap", "()Ljava/util/Map;", "GetGetRequestMapHandler")]
			get {
				const string __id = "getRequestMap.()Ljava/util/Map;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The dictionary wraps whatever Map getRequestMap returned, with keys read as
					// strings and values left as Java objects.
					return JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for overrides of getSignature, the last of the getters.
		/// </summary>
		static Delegate GetGetSignatureHandler ()
		{
			if (cb_getSignature == null)
				cb_getSignature = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSignature);
			return cb_getSignature;
		}

		static IntPtr n_GetSignature (IntPtr jnienv, IntPtr __this)
		{
			global::CN.Jpush.IM.Android.Api.Options.RegisterOptionalUserInfo __this_ = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Options.RegisterOptionalUserInfo> (jnienv, __this, JniHandleOwnership.DoNotTransfer);
			// Same string conversion as the other getters, applied to Signature.
			return JNIEnv.NewString (__this_.Signature);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='RegisterOptionalUserInfo']/method[@name='getSignature' and count(parameter)=0]"
		public virtual unsafe string Signature {
			[global::Android.Runtime.Register ("getSignature", "()Ljava/lang/String;", "GetGetSignatureHandler")]
			get {
				const string __id = "getSignature.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The _JniMarshal_PPL_Z delegate type must match the shape of
		/// n_SetAddress_Ljava_lang_String_: JNI env, this, one object argument and a boolean
		/// result.
		/// </summary>
		static Delegate GetSetAddress_Ljava_lang_String_Handler ()
		{
			if (cb_setAddress_Ljava_lang_String_ == null)
				cb_setAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetAddress_Ljava_lang_String_);
			return cb_setAddress_Ljava_lang_String_;
		}

		static bool n_SetAddress_Ljava_lang_String_ (IntPtr jnienv, IntPtr __this, IntPtr native_p0)
		{
			global::CN.Jpush.IM.Android.Api.Options.RegisterOptionalUserInfo __this_ = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Options.RegisterOptionalUserInfo> (jnienv, __this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer copies the Java string into .NET without deleting the caller's
			// reference to the argument.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The boolean from the .NET override goes back to Java unchanged.
			bool __ret = __this_.SetAddress (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='RegisterOptionalUserInfo']/method[@name='setAddress' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setAddress", "(Ljava/lang/String;)Z", "GetSetAddress_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetAddress (string p0)
		{
			const string __id = "setAddress.(Ljava/lang/String;)Z";
			// NewString makes a local reference before the try block, so the finally block always
			// has a value to delete.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				// stackalloc holds the single JNI argument on the stack, so it needs no freeing
				// and is valid only during this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Returns whatever boolean setAddress reports; this wrapper does no checking of p0
				// on its own.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Deleting the local reference in finally stops it from leaking even when the Java
				// method throws. Without this, many setter calls on one thread could fill the JNI
				// local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Handler for overrides of setAvatar; it uses the same delegate shape as the other string
		/// setters.
		/// </summary>
		static Delegate GetSetAvatar_Ljava_lang_String_Handler ()
		{
			if (cb_setAvatar_Ljava_lang_String_ == null)
				cb_setAvatar_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetAvatar_Ljava_lang_String_);
			return cb_setAvatar_Ljava_lang_String_;
		}

		static bool n_SetAvatar_Ljava_lang_String_ (IntPtr jnienv, IntPtr __this, IntPtr native_p0)
		{
			global::CN.Jpush.IM.Android.Api.Options.RegisterOptionalUserInfo __this_ = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Options.RegisterOptionalUserInfo> (jnienv, __this, JniHandleOwnership.DoNotTransfer);
			// Copies the incoming Java string before calling the .NET override.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this_.SetAvatar (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='RegisterOptionalUserInfo']/method[@name='setAvatar' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setAvatar", "(Ljava/lang/String;)Z", "GetSetAvatar_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetAvatar (string p0)
		{
			const string __id = "setAvatar.(Ljava/lang/String;)Z";
			// Converts p0 to a Java string local reference for the call.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Released whether or not setAvatar succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// _JniMarshal_PPJ_V carries a long by value and returns nothing, which matches
		/// n_SetBirthday_J.
		/// </summary>
		static Delegate GetSetBirthday_JHandler ()
		{
			if (cb_setBirthday_J == null)
				cb_setBirthday_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetBirthday_J);
			return cb_setBirthday_J;
		}

		/// <summary>
		/// p0 arrives as a plain 64-bit value, so there is no reference to convert or release.
		/// </summary>
		static void n_SetBirthday_J (IntPtr jnienv, IntPtr __this, long p0)
		{
			global::CN.Jpush.IM.Android.Api.Options.RegisterOptionalUserInfo __this_ = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Options.RegisterOptionalUserInfo> (jnienv, __this, JniHandleOwnership.DoNotTransfer);
			__this_.SetBirthday (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='RegisterOptionalUserInfo']/method[@name='setBirthday' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("setBirthday", "(J)V", "GetSetBirthday_JHandler")]
		public virtual unsafe void SetBirthday (long p0)
		{
			// The (J)V signature takes a primitive long and returns nothing, unlike every other
			// setter here, which returns a boolean.
			const string __id = "setBirthday.(J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A long fits directly in JniArgumentValue, so, unlike the string setters, no
				// local reference is made and the finally block has nothing to delete.
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Handler for overrides of setExtras.
		/// </summary>
		static Delegate GetSetExtras_Ljava_util_Map_Handler ()
		{
			if (cb_setExtras_Ljava_util_Map_ == null)
				cb_setExtras_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetExtras_Ljava_util_Map_);
			return cb_setExtras_Ljava_util_Map_;
		}

		static bool n_SetExtras_Ljava_util_Map_ (IntPtr jnienv, IntPtr __this, IntPtr native_p0)
		{
			global::CN.Jpush.IM.Android.Api.Options.RegisterOptionalUserInfo __this_ = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Options.RegisterOptionalUserInfo> (jnienv, __this, JniHandleOwnership.DoNotTransfer);
			// The incoming Map is wrapped, not copied, and DoNotTransfer leaves its reference with
			// the caller, so the override sees later changes the caller makes to that map.
			global::System.Collections.Generic.IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this_.SetExtras (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='RegisterOptionalUserInfo']/method[@name='setExtras' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("setExtras", "(Ljava/util/Map;)Z", "GetSetExtras_Ljava_util_Map_Handler")]
		public virtual unsafe bool SetExtras (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			const string __id = "setExtras.(Ljava/util/Map;)Z";
			// Turns p0 into a Java Map local reference, which the finally block deletes after the
			// call.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// GC.KeepAlive keeps p0 reachable until the Java call has returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Handler for overrides of setGender.
		/// </summary>
		static Delegate GetSetGender_Lcn_jpush_im_android_api_model_UserInfo_Gender_Handler ()
		{
			if (cb_setGender_Lcn_jpush_im_android_api_model_UserInfo_Gender_ == null)
				cb_setGender_Lcn_jpush_im_android_api_model_UserInfo_Gender_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetGender_Lcn_jpush_im_android_api_model_UserInfo_Gender_);
			return cb_setGender_Lcn_jpush_im_android_api_model_UserInfo_Gender_;
		}

		static bool n_SetGender_Lcn_jpush_im_android_api_model_UserInfo_Gender_ (IntPtr jnienv, IntPtr __this, IntPtr native_p0)
		{
			global::CN.Jpush.IM.Android.Api.Options.RegisterOptionalUserInfo __this_ = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Options.RegisterOptionalUserInfo> (jnienv, __this, JniHandleOwnership.DoNotTransfer);
			// Finds or creates the .NET wrapper for the incoming Java Gender value and leaves the
			// caller's reference untouched.
			global::CN.Jpush.IM.Android.Api.Model.UserInfo.Gender p0 = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.UserInfo.Gender> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this_.SetGender (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='RegisterOptionalUserInfo']/method[@name='setGender' and count(parameter)=1 and parameter[1][@type='cn.jpush.im.android.api.model.UserInfo.Gender']]"
		[global::Android.Runtime.Register ("setGender", "(Lcn/jpush/im/android/api/model/UserInfo$Gender;)Z", "GetSetGender_Lcn_jpush_im_android_api_model_UserInfo_Gender_Handler")]
		public virtual unsafe bool SetGender (global::CN.Jpush.IM.Android.Api.Model.UserInfo.Gender p0)
		{
			const string __id = "setGender.(Lcn/jpush/im/android/api/model/UserInfo$Gender;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is sent as a null reference. Otherwise the wrapper's existing handle
				// is passed, so no local reference is created and none needs deleting.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// KeepAlive stops p0, and with it the handle just passed, from being collected
				// while Java is still using that handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Handler for overrides of setNickname.
		/// </summary>
		static Delegate GetSetNickname_Ljava_lang_String_Handler ()
		{
			if (cb_setNickname_Ljava_lang_String_ == null)
				cb_setNickname_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetNickname_Ljava_lang_String_);
			return cb_setNickname_Ljava_lang_String_;
		}

		static bool n_SetNickname_Ljava_lang_String_ (IntPtr jnienv, IntPtr __this, IntPtr native_p0)
		{
			global::CN.Jpush.IM.Android.Api.Options.RegisterOptionalUserInfo __this_ = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Options.RegisterOptionalUserInfo> (jnienv, __this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the .NET override and returns its boolean to Java.
			bool __ret = __this_.SetNickname (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='RegisterOptionalUserInfo']/method[@name='setNickname' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setNickname", "(Ljava/lang/String;)Z", "GetSetNickname_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetNickname (string p0)
		{
			const string __id = "setNickname.(Ljava/lang/String;)Z";
			// Local Java copy of p0, valid only until the finally block deletes it.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Ensures the string reference is freed even if setNickname throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Handler for overrides of setRegion.
		/// </summary>
		static Delegate GetSetRegion_Ljava_lang_String_Handler ()
		{
			if (cb_setRegion_Ljava_lang_String_ == null)
				cb_setRegion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetRegion_Ljava_lang_String_);
			return cb_setRegion_Ljava_lang_String_;
		}

		static bool n_SetRegion_Ljava_lang_String_ (IntPtr jnienv, IntPtr __this, IntPtr native_p0)
		{
			global::CN.Jpush.IM.Android.Api.Options.RegisterOptionalUserInfo __this_ = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Options.RegisterOptionalUserInfo> (jnienv, __this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the copied region text to the .NET override.
			bool __ret = __this_.SetRegion (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='RegisterOptionalUserInfo']/method[@name='setRegion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setRegion", "(Ljava/lang/String;)Z", "GetSetRegion_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetRegion (string p0)
		{
			const string __id = "setRegion.(Ljava/lang/String;)Z";
			// Creates the Java string argument for setRegion.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Frees the Java string once setRegion returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Handler for overrides of setSignature, the last callback kept in a cb_ field.
		/// </summary>
		static Delegate GetSetSignature_Ljava_lang_String_Handler ()
		{
			if (cb_setSignature_Ljava_lang_String_ == null)
				cb_setSignature_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetSignature_Ljava_lang_String_);
			return cb_setSignature_Ljava_lang_String_;
		}

		static bool n_SetSignature_Ljava_lang_String_ (IntPtr jnienv, IntPtr __this, IntPtr native_p0)
		{
			global::CN.Jpush.IM.Android.Api.Options.RegisterOptionalUserInfo __this_ = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Options.RegisterOptionalUserInfo> (jnienv, __this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the override's result to the Java caller.
			bool __ret = __this_.SetSignature (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='RegisterOptionalUserInfo']/method[@name='setSignature' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setSignature", "(Ljava/lang/String;)Z", "GetSetSignature_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetSignature (string p0)
		{
			const string __id = "setSignature.(Ljava/lang/String;)Z";
			// Converts p0 to a Java string local reference that stays valid only until this
			// method's finally block runs.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Deletes that reference after setSignature returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
