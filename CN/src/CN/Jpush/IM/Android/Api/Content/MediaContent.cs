/*
 * Abstract base wrapper for the Java MediaContent class. It exposes file size, CRC, format, hash,
 * local path, media ID, resource ID and an upload flag for media message content. Three protected
 * properties read and write Java instance fields (fsize, media_crc32, media_id) directly through
 * `_members.InstanceFields`, while the public virtual properties call Java getter and setter
 * methods. Every setter that passes a string or object creates a local Java reference, passes it,
 * and deletes it in a finally block, so each set leaves no reference behind. The static
 * Get...Handler methods and n_ callbacks carry Java calls on a managed subclass back into the
 * managed virtual members, and each delegate is cached in a cb_ field after it is first built.
 * Only the protected constructors exist, so instances come from wrapping existing Java objects or
 * from subclasses.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace CN.Jpush.IM.Android.Api.Content
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='MediaContent']"
	[global::Android.Runtime.Register("cn/jpush/im/android/api/content/MediaContent", DoNotGenerateAcw = true)]
	public abstract class MediaContent : global::CN.Jpush.IM.Android.Api.Content.MessageContent
	{
		/// <summary>
		/// Peer-member table for the Java MediaContent class. Fields, methods and constructors
		/// below are all found through it by "name.signature" keys, and the typeof argument ties it
		/// to this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/content/MediaContent", typeof (MediaContent));

		/// <summary>
		/// Declared `new` so that code naming MediaContent gets this class's Java class handle
		/// instead of the inherited MessageContent one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's table makes inherited lookups resolve against MediaContent rather
		/// than the base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base wrapper which Java class and managed type
		/// this binding stands for. This lets it tell an exact MediaContent from a managed subclass
		/// when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		protected MediaContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Reads and writes the Java field fsize directly, so no Java getter or setter runs and a
		/// Java override of getFileSize is not involved.
		/// </summary>
		[global::Android.Runtime.Register ("fsize")]
		protected global::Java.Lang.Number Fsize {
			get {
				// The key joins the Java field name and its type signature; reading a field under
				// a different type would fail the lookup.
				const string __id = "fsize.Ljava/lang/Number;";
				// GetObjectValue returns a local reference to the field's current value.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef makes the wrapper own and release that local reference. The
				// trailing ! only quiets the compiler's null warning, so an unset Java field still
				// comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "fsize.Ljava/lang/Number;";
				// Converts the managed Number into a new local Java reference that the field store
				// below can use.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// SetValue stores the object in the Java field. The field then holds its own
					// reference, so the local one can be deleted straight after.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value, JniObjectReferenceType.Local));
				} finally {
					// Runs even if SetValue throws, so a failed store does not leak the local
					// reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same field pattern as Fsize, on the Java field media_crc32.
		/// </summary>
		[global::Android.Runtime.Register ("media_crc32")]
		protected global::Java.Lang.Number MediaCrc32 {
			get {
				const string __id = "media_crc32.Ljava/lang/Number;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "media_crc32.Ljava/lang/Number;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value, JniObjectReferenceType.Local));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// String field media_id, read and written directly. The public MediaID property calls
		/// getMediaID and setMediaID instead, so a Java override of those methods changes only
		/// MediaID.
		/// </summary>
		[global::Android.Runtime.Register ("media_id")]
		protected string MediaId {
			get {
				const string __id = "media_id.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetString copies the Java string into a managed string and releases the local
				// reference.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "media_id.Ljava/lang/String;";
				// Makes a Java string for value; it is deleted in the finally block once the field
				// holds its own reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value, JniObjectReferenceType.Local));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public virtual unsafe global::Java.Lang.Long Crc {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='MediaContent']/method[@name='getCrc' and count(parameter)=0]"
			[Register ("getCrc", "()Ljava/lang/Long;", "GetGetCrcHandler")]
			get {
				try {
					// getCrc returns a boxed Java Long, so Crc can be null, and callers must check
					// before reading its value.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCrc.()Ljava/lang/Long;", this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe long FileSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='MediaContent']/method[@name='getFileSize' and count(parameter)=0]"
			[Register ("getFileSize", "()J", "GetGetFileSizeHandler")]
			get {
				try {
					// The Java method returns a primitive long (J), so no reference is created and
					// nothing needs releasing.
					long __result = _members.InstanceMethods.InvokeVirtualInt64Method ("getFileSize.()J", this, null);
					return __result;
				} finally {
				}
			}
		}

		public virtual unsafe bool FileUploaded {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='MediaContent']/method[@name='isFileUploaded' and count(parameter)=0]"
			[Register ("isFileUploaded", "()Z", "GetIsFileUploadedHandler")]
			get {
				try {
					// The Java boolean comes back as a managed bool with no reference to free.
					bool __result = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isFileUploaded.()Z", this, null);
					return __result;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='MediaContent']/method[@name='setFileUploaded' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setFileUploaded", "(Z)V", "GetSetFileUploaded_ZHandler")]
			set {
				try {
					// One slot holding the bool for setFileUploaded's single parameter; the call
					// is virtual, so a Java override of setFileUploaded runs.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setFileUploaded.(Z)V", this, __args);
				} finally {
				}
			}
		}

		public virtual unsafe string Format {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='MediaContent']/method[@name='getFormat' and count(parameter)=0]"
			[Register ("getFormat", "()Ljava/lang/String;", "GetGetFormatHandler")]
			get {
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFormat.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='MediaContent']/method[@name='setFormat' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setFormat", "(Ljava/lang/String;)V", "GetSetFormat_Ljava_lang_String_Handler")]
			set {
				// The Java string for value is made before the call and deleted in the finally
				// block, even if setFormat throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setFormat.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public virtual unsafe string Hash {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='MediaContent']/method[@name='getHash' and count(parameter)=0]"
			[Register ("getHash", "()Ljava/lang/String;", "GetGetHashHandler")]
			get {
				try {
					// Read-only on the managed side because only getHash is bound; there is no
					// setter to call.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getHash.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe string LocalPath {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='MediaContent']/method[@name='getLocalPath' and count(parameter)=0]"
			[Register ("getLocalPath", "()Ljava/lang/String;", "GetGetLocalPathHandler")]
			get {
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLocalPath.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='MediaContent']/method[@name='setLocalPath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setLocalPath", "(Ljava/lang/String;)V", "GetSetLocalPath_Ljava_lang_String_Handler")]
			set {
				// Same create-call-delete sequence as Format, for setLocalPath.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setLocalPath.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public virtual unsafe string MediaID {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='MediaContent']/method[@name='getMediaID' and count(parameter)=0]"
			[Register ("getMediaID", "()Ljava/lang/String;", "GetGetMediaIDHandler")]
			get {
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMediaID.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='MediaContent']/method[@name='setMediaID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setMediaID", "(Ljava/lang/String;)V", "GetSetMediaID_Ljava_lang_String_Handler")]
			set {
				// Same create-call-delete sequence as Format, for setMediaID. This goes through
				// the Java setter, not straight into the media_id field as MediaId does.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setMediaID.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public virtual unsafe string ResourceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='MediaContent']/method[@name='getResourceId' and count(parameter)=0]"
			[Register ("getResourceId", "()Ljava/lang/String;", "GetGetResourceIdHandler")]
			get {
				try {
					// Read-only: only getResourceId is bound, and its result is copied into a
					// managed string.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getResourceId.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='MediaContent']/constructor[@name='MediaContent' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe MediaContent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and is bound, so a second one
			// must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() lets a managed subclass get an instance of its own Java counterpart
				// class rather than the abstract MediaContent.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is bound before FinishCreateInstance so that, when the Java
				// constructor runs, any call back into managed code finds this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Crc. The runtime calls it when binding a Java
		/// subclass's native method, and the delegate is built on the first call and then returned
		/// from cb_getCrc.
		/// </summary>
		static Delegate GetGetCrcHandler ()
		{
			if (cb_getCrc == null)
				cb_getCrc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCrc);
			return cb_getCrc;
		}

		static IntPtr n_GetCrc (IntPtr jnienv, IntPtr native__this)
		{
			// native__this is wrapped with DoNotTransfer because the Java caller still owns that
			// reference.
			global::CN.Jpush.IM.Android.Api.Content.MediaContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.MediaContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual Crc, so a managed override supplies the value, and returns it to
			// Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Crc);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetFileSizeHandler ()
		{
			if (cb_getFileSize == null)
				cb_getFileSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetFileSize);
			return cb_getFileSize;
		}

		static long n_GetFileSize (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.MediaContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.MediaContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A long passes straight back to Java with no conversion or reference handling.
			return __this.FileSize;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetIsFileUploadedHandler ()
		{
			if (cb_isFileUploaded == null)
				cb_isFileUploaded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFileUploaded);
			return cb_isFileUploaded;
		}

		static bool n_IsFileUploaded (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.MediaContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.MediaContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual FileUploaded so a managed override is the one that answers.
			return __this.FileUploaded;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetFileUploaded_ZHandler ()
		{
			if (cb_setFileUploaded_Z == null)
				cb_setFileUploaded_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetFileUploaded_Z);
			return cb_setFileUploaded_Z;
		}

		/// <summary>
		/// Java passes the new flag as p0. Assigning the property runs the managed setter, which
		/// may be an override.
		/// </summary>
		static void n_SetFileUploaded_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::CN.Jpush.IM.Android.Api.Content.MediaContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.MediaContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the property, so an unoverridden setter calls back into Java
			// setFileUploaded.
			__this.FileUploaded = p0;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetFormatHandler ()
		{
			if (cb_getFormat == null)
				cb_getFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormat);
			return cb_getFormat;
		}

		static IntPtr n_GetFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.MediaContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.MediaContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Format goes back to Java as a newly created Java string, as a local reference.
			return JNIEnv.NewString (__this.Format);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetSetFormat_Ljava_lang_String_Handler ()
		{
			if (cb_setFormat_Ljava_lang_String_ == null)
				cb_setFormat_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFormat_Ljava_lang_String_);
			return cb_setFormat_Ljava_lang_String_;
		}

		[global::System.Obsolete]
		static void n_SetFormat_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Jpush.IM.Android.Api.Content.MediaContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.MediaContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer copies the string without releasing native_p0, which belongs to the
			// Java caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Format = p0;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetHashHandler ()
		{
			if (cb_getHash == null)
				cb_getHash = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHash);
			return cb_getHash;
		}

		static IntPtr n_GetHash (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.MediaContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.MediaContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hash goes back to Java as a new local string reference.
			return JNIEnv.NewString (__this.Hash);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetLocalPathHandler ()
		{
			if (cb_getLocalPath == null)
				cb_getLocalPath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocalPath);
			return cb_getLocalPath;
		}

		static IntPtr n_GetLocalPath (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.MediaContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.MediaContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// LocalPath goes back to Java as a new local string reference.
			return JNIEnv.NewString (__this.LocalPath);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetLocalPath_Ljava_lang_String_Handler ()
		{
			if (cb_setLocalPath_Ljava_lang_String_ == null)
				cb_setLocalPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLocalPath_Ljava_lang_String_);
			return cb_setLocalPath_Ljava_lang_String_;
		}

		static void n_SetLocalPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Jpush.IM.Android.Api.Content.MediaContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.MediaContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java caller owns native_p0, so it is copied and left in place.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the virtual property so a managed override of LocalPath's setter
			// runs.
			__this.LocalPath = p0;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetMediaIDHandler ()
		{
			if (cb_getMediaID == null)
				cb_getMediaID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMediaID);
			return cb_getMediaID;
		}

		static IntPtr n_GetMediaID (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.MediaContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.MediaContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// MediaID goes back to Java as a new local string reference.
			return JNIEnv.NewString (__this.MediaID);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetMediaID_Ljava_lang_String_Handler ()
		{
			if (cb_setMediaID_Ljava_lang_String_ == null)
				cb_setMediaID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMediaID_Ljava_lang_String_);
			return cb_setMediaID_Ljava_lang_String_;
		}

		static void n_SetMediaID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Jpush.IM.Android.Api.Content.MediaContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.MediaContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string without taking ownership of native_p0.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Assigns the virtual MediaID, not the MediaId field property, so an unoverridden
			// setter reaches Java setMediaID.
			__this.MediaID = p0;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetResourceIdHandler ()
		{
			if (cb_getResourceId == null)
				cb_getResourceId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResourceId);
			return cb_getResourceId;
		}

		static IntPtr n_GetResourceId (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.MediaContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.MediaContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ResourceId goes back to Java as a new local string reference.
			return JNIEnv.NewString (__this.ResourceId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegates, each null until its Get...Handler method first runs.
		/// </summary>
		static Delegate? cb_getCrc;
		static Delegate? cb_getFileSize;
		static Delegate? cb_isFileUploaded;
		static Delegate? cb_setFileUploaded_Z;
		static Delegate? cb_getFormat;
		static Delegate? cb_setFormat_Ljava_lang_String_;
		static Delegate? cb_getHash;
		static Delegate? cb_getLocalPath;
		static Delegate? cb_setLocalPath_Ljava_lang_String_;
		static Delegate? cb_getMediaID;
		static Delegate? cb_setMediaID_Ljava_lang_String_;
		static Delegate? cb_getResourceId;
	}
}
