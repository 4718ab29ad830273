/*
 * Exposes four Java classes and their members to C# as managed peers, so C# code can read a voice
 * clip's duration, start or cancel its download, and read or write the upload fields shared by the
 * file and image sub-objects. Each class keeps one static JniPeerMembers table keyed by its Java
 * class name. Every managed property and method forwards to Java through that table, using a
 * string made of the Java name and its JNI signature, and each public constructor creates and
 * binds a Java instance. The n_ static methods run the other way: when Java calls a method that a
 * managed subclass overrides, they map the raw JNI handles back to managed peers and call the
 * managed member. UploadObjectInvoker stands in for Java objects whose class is an abstract
 * UploadObject subclass with no managed type of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Content {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='VoiceContent']"
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/content/VoiceContent", DoNotGenerateAcw=true)]
	public class VoiceContent : global::CN.Jpush.IM.Android.Api.Content.MediaContent {
		/// <summary>
		/// Delegates handed to the runtime when a managed subclass registers native overrides; each
		/// stays null until its matching Get...Handler method first runs.
		/// </summary>
		static Delegate cb_getDuration;
		static Delegate cb_cancelDownload_Lcn_jpush_im_android_api_model_Message_;
		static Delegate cb_downloadVoiceFile_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_;
		static Delegate cb_needAutoDownloadWhenRecv;

		/// <summary>
		/// Keyed by the Java class path; every method, field and constructor lookup in this class
		/// goes through this one table, and the type argument is what ThresholdType reports.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/content/VoiceContent", typeof (VoiceContent));

		/// <summary>
		/// Raw JNI handle of the Java class object, read through the shared member table, so code
		/// elsewhere in the assembly can use the class without a peer instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning this class's own table makes the base Java.Lang.Object plumbing resolve
		/// members against the Java VoiceContent class rather than its parent.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base plumbing which Java class this wrapper
		/// matches, so calls on a managed subclass can be told apart from calls on this exact type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer decides ownership of the passed handle:
		/// TransferLocalRef lets this peer release a local reference, while DoNotTransfer leaves
		/// the caller's reference alone.
		/// </summary>
		protected VoiceContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

#pragma warning disable 0169
		/// <summary>
		/// Named as a string in the Register attribute on Duration, so the runtime finds it by that
		/// name. The first call creates the wrapped delegate, and later calls return the cached
		/// one.
		/// </summary>
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDuration);
			return cb_getDuration;
		}

		/// <summary>
		/// Entry point from Java when getDuration is invoked on an object whose managed peer
		/// overrides Duration. It finds the existing peer without taking ownership of the JNI-owned
		/// handle and returns the managed value as a Java int.
		/// </summary>
		static int n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.VoiceContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.VoiceContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Duration;
		}

		/// <summary>
		/// Uses the same lazy caching as the duration handler, for the one-argument cancelDownload
		/// callback.
		/// </summary>
		static Delegate GetCancelDownload_Lcn_jpush_im_android_api_model_Message_Handler ()
		{
			if (cb_cancelDownload_Lcn_jpush_im_android_api_model_Message_ == null)
				cb_cancelDownload_Lcn_jpush_im_android_api_model_Message_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CancelDownload_Lcn_jpush_im_android_api_model_Message_);
			return cb_cancelDownload_Lcn_jpush_im_android_api_model_Message_;
		}

		/// <summary>
		/// Both handles belong to the JNI call frame, so DoNotTransfer leaves them alone; a zero
		/// native_p0 reaches the managed override as a null Message.
		/// </summary>
		static void n_CancelDownload_Lcn_jpush_im_android_api_model_Message_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Jpush.IM.Android.Api.Content.VoiceContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.VoiceContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CN.Jpush.IM.Android.Api.Model.Message p0 = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.Message> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CancelDownload (p0);
		}

		/// <summary>
		/// Caches the callback delegate for downloadVoiceFile, whose Java signature takes a Message
		/// and a completion callback.
		/// </summary>
		static Delegate GetDownloadVoiceFile_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_Handler ()
		{
			if (cb_downloadVoiceFile_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_ == null)
				cb_downloadVoiceFile_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadVoiceFile_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_);
			return cb_downloadVoiceFile_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_;
		}

		/// <summary>
		/// Resolves the receiver and both arguments to their managed peers in the order Java passed
		/// them, then calls the managed DownloadVoiceFile, which may be a subclass override.
		/// </summary>
		static void n_DownloadVoiceFile_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Jpush.IM.Android.Api.Content.VoiceContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.VoiceContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CN.Jpush.IM.Android.Api.Model.Message p0 = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.Message> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CN.Jpush.IM.Android.Api.Callback.DownloadCompletionCallback p1 = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.DownloadCompletionCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DownloadVoiceFile (p0, p1);
		}

		/// <summary>
		/// Caches the delegate that backs managed overrides of needAutoDownloadWhenRecv.
		/// </summary>
		static Delegate GetNeedAutoDownloadWhenRecvHandler ()
		{
			if (cb_needAutoDownloadWhenRecv == null)
				cb_needAutoDownloadWhenRecv = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_NeedAutoDownloadWhenRecv);
			return cb_needAutoDownloadWhenRecv;
		}

		/// <summary>
		/// The managed bool becomes the Java boolean result of the JNI call.
		/// </summary>
		static bool n_NeedAutoDownloadWhenRecv (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.VoiceContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.VoiceContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NeedAutoDownloadWhenRecv ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only, because only a getter is bound; it matches Java getDuration with signature
		/// ()I.
		/// </summary>
		public virtual unsafe int Duration {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='VoiceContent']/method[@name='getDuration' and count(parameter)=0]"
			[Register ("getDuration", "()I", "GetGetDurationHandler")]
			get {
				try {
					// For this exact type, the call uses Java virtual dispatch. When the runtime
					// type is a managed subclass, the Java implementation is called non-virtually
					// so that a managed override calling base does not loop back into itself.
					int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getDuration.()I", this, null);
					return __ret;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='VoiceContent']/method[@name='cancelDownload' and count(parameter)=1 and parameter[1][@type='cn.jpush.im.android.api.model.Message']]"
		[Register ("cancelDownload", "(Lcn/jpush/im/android/api/model/Message;)V", "GetCancelDownload_Lcn_jpush_im_android_api_model_Message_Handler")]
		public override unsafe void CancelDownload (global::CN.Jpush.IM.Android.Api.Model.Message p0)
		{
			// The try/finally exists so p0 stays reachable until the Java call returns.
			try {
				// One argument slot on the stack, so there is no heap allocation; a null Message
				// is sent as a Java null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// Because this overrides the parent's CancelDownload, callers holding a
				// MediaContent reference also reach this Java call.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("cancelDownload.(Lcn/jpush/im/android/api/model/Message;)V", this, __args);
			} finally {
				// Without this, the GC could finalize p0 after its handle was read but before Java
				// used it, leaving Java with a released reference.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='VoiceContent']/method[@name='downloadVoiceFile' and count(parameter)=2 and parameter[1][@type='cn.jpush.im.android.api.model.Message'] and parameter[2][@type='cn.jpush.im.android.api.callback.DownloadCompletionCallback']]"
		[Register ("downloadVoiceFile", "(Lcn/jpush/im/android/api/model/Message;Lcn/jpush/im/android/api/callback/DownloadCompletionCallback;)V", "GetDownloadVoiceFile_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_Handler")]
		public virtual unsafe void DownloadVoiceFile (global::CN.Jpush.IM.Android.Api.Model.Message p0, global::CN.Jpush.IM.Android.Api.Callback.DownloadCompletionCallback p1)
		{
			try {
				// Two slots in Java parameter order, Message first and then the completion
				// callback; either may be null and is passed as a Java null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				// The signature string must match the Register attribute exactly, or the method
				// lookup fails on the first call.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("downloadVoiceFile.(Lcn/jpush/im/android/api/model/Message;Lcn/jpush/im/android/api/callback/DownloadCompletionCallback;)V", this, __args);
			} finally {
				// Both arguments are kept alive for the whole Java call, even if it throws.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='VoiceContent']/method[@name='needAutoDownloadWhenRecv' and count(parameter)=0]"
		[Register ("needAutoDownloadWhenRecv", "()Z", "GetNeedAutoDownloadWhenRecvHandler")]
		public override unsafe bool NeedAutoDownloadWhenRecv ()
		{
			try {
				// Z is the JNI code for boolean, so the boolean form of invoke is used, and the
				// result is passed straight through.
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("needAutoDownloadWhenRecv.()Z", this, null);
				return __ret;
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='VoiceContent']/constructor[@name='VoiceContent' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe VoiceContent ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already bound to this peer, as when Java
			// created the object and is activating its managed side. Creating a second instance
			// here is therefore skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For this exact type, StartCreateInstance constructs the Java object outright.
				// For a managed subclass, it only allocates the object, and FinishCreateInstance
				// runs the Java constructor after SetHandle, so callbacks made during Java
				// construction already find this peer.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the local reference to the peer, which keeps its own
				// reference and frees the local one.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='VoiceContent']/constructor[@name='VoiceContent' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Ljava/io/File;I)V", "")]
		public unsafe VoiceContent (global::Java.IO.File p0, int p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The arguments are File and then int, matching (Ljava/io/File;I)V; p1 goes by
				// value, and a null file becomes a Java null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1);
				// Both steps receive the same argument array, because the Java constructor may run
				// in either step depending on whether GetType() is VoiceContent or a subclass.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/File;I)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/File;I)V", this, __args);
			} finally {
				// Only p0 is a peer object; the int argument needs no keeping alive.
				GC.KeepAlive (p0);
			}
		}

	}
}
namespace CN.Jpush.IM.Android.Api.Content.Subcontent {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.content.subcontent']/class[@name='FileObject']"
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/content/subcontent/FileObject", DoNotGenerateAcw=true)]
	public class FileObject : global::CN.Jpush.IM.Android.Api.Content.Subcontent.UploadObject {
		/// <summary>
		/// Delegate backing a managed override of getContentType, built on first request.
		/// </summary>
		static Delegate cb_getContentType;

		/// <summary>
		/// Member table for the Java FileObject class. Inherited fields such as fsize are still
		/// read through the UploadObject table, because those properties are declared there.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/content/subcontent/FileObject", typeof (FileObject));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime already holds a Java FileObject reference and needs a managed
		/// wrapper around it.
		/// </summary>
		protected FileObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, creating it on first use.
		/// </summary>
		static Delegate GetGetContentTypeHandler ()
		{
			if (cb_getContentType == null)
				cb_getContentType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContentType);
			return cb_getContentType;
		}

		/// <summary>
		/// Java expects an object reference back, so the managed ContentType is turned into a new
		/// local JNI handle that the JNI return passes to Java.
		/// </summary>
		static IntPtr n_GetContentType (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.Subcontent.FileObject __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.Subcontent.FileObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ContentType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the abstract UploadObject.ContentType by reading the value from Java rather
		/// than computing it in C#.
		/// </summary>
		public override unsafe global::CN.Jpush.IM.Android.Api.Enums.ContentType ContentType {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content.subcontent']/class[@name='FileObject']/method[@name='getContentType' and count(parameter)=0]"
			[Register ("getContentType", "()Lcn/jpush/im/android/api/enums/ContentType;", "GetGetContentTypeHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getContentType.()Lcn/jpush/im/android/api/enums/ContentType;", this, null);
					// TransferLocalRef lets the returned ContentType peer own and free the local
					// reference; a Java null comes back as null.
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Enums.ContentType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.content.subcontent']/class[@name='FileObject']/field[@name='fname']"
		[Register ("fname")]
		public string Fname {
			get {
				// The getter reads the Java field on each access, so a value changed on the Java
				// side is seen at once; nothing is cached in C#.
				var __v = _members.InstanceFields.GetObjectValue ("fname.Ljava/lang/String;", this);
				// GetString converts the Java string and then frees the local reference; a null
				// Java field gives a null string.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A new local Java string is made for the value; it must be released after the
				// field is set.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The Invalid reference type wraps the raw handle without claiming ownership,
					// so SetValue neither frees nor tracks it.
					_members.InstanceFields.SetValue ("fname.Ljava/lang/String;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					// The Java field now holds its own reference, so the local one is released
					// whether or not the set threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.content.subcontent']/class[@name='FileObject']/constructor[@name='FileObject' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FileObject ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java instance is already bound, for example during activation
			// from Java.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A FileObject built from C# gets its Java object here; its fields start with
				// whatever the Java no-argument constructor sets.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
namespace CN.Jpush.IM.Android.Api.Content.Subcontent {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.content.subcontent']/class[@name='ImageObject']"
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/content/subcontent/ImageObject", DoNotGenerateAcw=true)]
	public class ImageObject : global::CN.Jpush.IM.Android.Api.Content.Subcontent.UploadObject {
		/// <summary>
		/// Delegate for managed overrides of getContentType, filled on first request.
		/// </summary>
		static Delegate cb_getContentType;

		/// <summary>
		/// Member table for the Java ImageObject class; the height and width keys below resolve
		/// against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/content/subcontent/ImageObject", typeof (ImageObject));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java ImageObject reference, with transfer controlling who owns the
		/// handle.
		/// </summary>
		protected ImageObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and then reuses the delegate named in the ContentType Register attribute.
		/// </summary>
		static Delegate GetGetContentTypeHandler ()
		{
			if (cb_getContentType == null)
				cb_getContentType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContentType);
			return cb_getContentType;
		}

		/// <summary>
		/// Returns the managed ContentType to Java as a fresh local reference, or zero when it is
		/// null.
		/// </summary>
		static IntPtr n_GetContentType (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.Subcontent.ImageObject __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.Subcontent.ImageObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ContentType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Concrete override of the abstract property; the value always comes from the Java
		/// getContentType.
		/// </summary>
		public override unsafe global::CN.Jpush.IM.Android.Api.Enums.ContentType ContentType {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content.subcontent']/class[@name='ImageObject']/method[@name='getContentType' and count(parameter)=0]"
			[Register ("getContentType", "()Lcn/jpush/im/android/api/enums/ContentType;", "GetGetContentTypeHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getContentType.()Lcn/jpush/im/android/api/enums/ContentType;", this, null);
					// The local reference from the call is owned and released by the resulting
					// peer.
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Enums.ContentType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.content.subcontent']/class[@name='ImageObject']/field[@name='height']"
		[Register ("height")]
		public global::Java.Lang.Number Height {
			get {
				// Height is a boxed Java Number, so an absent value reads as null rather than
				// zero.
				var __v = _members.InstanceFields.GetObjectValue ("height.Ljava/lang/Number;", this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle makes a fresh local reference to the Number's Java object, or a
				// zero handle for null, so assigning null clears the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("height.Ljava/lang/Number;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					// Releases the temporary reference; the Java field keeps its own.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.content.subcontent']/class[@name='ImageObject']/field[@name='width']"
		[Register ("width")]
		public global::Java.Lang.Number Width {
			get {
				// Same pattern as Height: a boxed Number, read from Java on every access.
				var __v = _members.InstanceFields.GetObjectValue ("width.Ljava/lang/Number;", this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Assigning null stores a Java null; otherwise the Java object behind the Number
				// peer is stored.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("width.Ljava/lang/Number;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.content.subcontent']/class[@name='ImageObject']/constructor[@name='ImageObject' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ImageObject ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java instance is already attached to this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates or constructs the Java object for GetType(), then binds it before the
				// constructor finishes, following the same two-step order as the other
				// constructors.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
namespace CN.Jpush.IM.Android.Api.Content.Subcontent {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.content.subcontent']/class[@name='UploadObject']"
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/content/subcontent/UploadObject", DoNotGenerateAcw=true)]
	public abstract class UploadObject : global::Java.Lang.Object, global::Java.Lang.ICloneable {
		/// <summary>
		/// One delegate per overridable Java method, getContentType and clone, each filled on first
		/// request.
		/// </summary>
		static Delegate cb_getContentType;
		static Delegate cb_clone;

		/// <summary>
		/// Table for the Java UploadObject class. Subclasses keep their own tables, but the field
		/// properties declared below always use this one.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/content/subcontent/UploadObject", typeof (UploadObject));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The class is abstract, so a raw Java UploadObject reference must be wrapped through a
		/// concrete subclass or UploadObjectInvoker.
		/// </summary>
		protected UploadObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the cached getContentType callback delegate, building it once.
		/// </summary>
		static Delegate GetGetContentTypeHandler ()
		{
			if (cb_getContentType == null)
				cb_getContentType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContentType);
			return cb_getContentType;
		}

		/// <summary>
		/// Lets a managed ContentType override answer Java callers; a null result becomes a zero
		/// handle.
		/// </summary>
		static IntPtr n_GetContentType (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.Subcontent.UploadObject __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.Subcontent.UploadObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ContentType);
		}

		/// <summary>
		/// Caches the delegate for Java clone calls that should reach a managed Clone override.
		/// </summary>
		static Delegate GetCloneHandler ()
		{
			if (cb_clone == null)
				cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
			return cb_clone;
		}

		/// <summary>
		/// The managed Clone result is handed back to Java as a new local reference.
		/// </summary>
		static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.Subcontent.UploadObject __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.Subcontent.UploadObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Clone ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract here, so each concrete wrapper must supply it; FileObject, ImageObject and
		/// UploadObjectInvoker all read it from Java.
		/// </summary>
		public abstract global::CN.Jpush.IM.Android.Api.Enums.ContentType ContentType {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content.subcontent']/class[@name='UploadObject']/method[@name='getContentType' and count(parameter)=0]"
			[Register ("getContentType", "()Lcn/jpush/im/android/api/enums/ContentType;", "GetGetContentTypeHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content.subcontent']/class[@name='UploadObject']/method[@name='clone' and count(parameter)=0]"
		[Register ("clone", "()Ljava/lang/Object;", "GetCloneHandler")]
		public virtual unsafe global::Java.Lang.Object Clone ()
		{
			try {
				// Java clone returns a plain Object, so callers must convert the peer to the
				// expected type themselves; this also fulfils Java.Lang.ICloneable.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("clone.()Ljava/lang/Object;", this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.content.subcontent']/class[@name='UploadObject']/field[@name='fsize']"
		[Register ("fsize")]
		public global::Java.Lang.Number Fsize {
			get {
				// fsize is a boxed Number, so it can be null; it is read fresh from Java each
				// time.
				var __v = _members.InstanceFields.GetObjectValue ("fsize.Ljava/lang/Number;", this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A null value becomes a zero handle and stores Java null in fsize.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("fsize.Ljava/lang/Number;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.content.subcontent']/class[@name='UploadObject']/field[@name='format']"
		[Register ("format")]
		public string Format {
			get {
				// Format is read as a Java String and converted; a null field gives null.
				var __v = _members.InstanceFields.GetObjectValue ("format.Ljava/lang/String;", this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A temporary Java string is created and released in finally once the field holds
				// it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("format.Ljava/lang/String;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.content.subcontent']/class[@name='UploadObject']/field[@name='hash']"
		[Register ("hash")]
		public string Hash {
			get {
				// Reads the hash field as a string; a null field gives null.
				var __v = _members.InstanceFields.GetObjectValue ("hash.Ljava/lang/String;", this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same set pattern as Format: a new local string, stored, then released.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("hash.Ljava/lang/String;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.content.subcontent']/class[@name='UploadObject']/field[@name='isUploaded']"
		[Register ("isUploaded")]
		public global::Java.Lang.Boolean IsUploaded {
			get {
				// A boxed Java Boolean, so there are three possible values: true, false or null.
				var __v = _members.InstanceFields.GetObjectValue ("isUploaded.Ljava/lang/Boolean;", this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A null Boolean stores Java null in isUploaded; otherwise the peer's Java object
				// is stored.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("isUploaded.Ljava/lang/Boolean;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.content.subcontent']/class[@name='UploadObject']/field[@name='local_path']"
		[Register ("local_path")]
		public string LocalPath {
			get {
				// Reads the Java field local_path; the C# name differs, but the key uses the Java
				// name.
				var __v = _members.InstanceFields.GetObjectValue ("local_path.Ljava/lang/String;", this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Creates a Java string for the path and releases the local reference after
				// storing it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("local_path.Ljava/lang/String;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.content.subcontent']/class[@name='UploadObject']/field[@name='media_crc32']"
		[Register ("media_crc32")]
		public global::Java.Lang.Number MediaCrc32 {
			get {
				// The checksum is a boxed Number, so a missing value shows as null instead of
				// zero.
				var __v = _members.InstanceFields.GetObjectValue ("media_crc32.Ljava/lang/Number;", this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A fresh local reference or zero handle is made for the value, then released in
				// finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("media_crc32.Ljava/lang/Number;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.content.subcontent']/class[@name='UploadObject']/field[@name='media_id']"
		[Register ("media_id")]
		public string MediaId {
			get {
				// Reads the Java field media_id, converting it to a C# string or null.
				var __v = _members.InstanceFields.GetObjectValue ("media_id.Ljava/lang/String;", this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The temporary Java string lives only until SetValue returns.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("media_id.Ljava/lang/String;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.content.subcontent']/class[@name='UploadObject']/field[@name='resourceId']"
		[Register ("resourceId")]
		public string ResourceId {
			get {
				// Reads resourceId from Java on every access.
				var __v = _members.InstanceFields.GetObjectValue ("resourceId.Ljava/lang/String;", this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Stores a new Java string in resourceId and frees the local reference afterwards.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("resourceId.Ljava/lang/String;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.content.subcontent']/class[@name='UploadObject']/constructor[@name='UploadObject' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UploadObject ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Because the class is abstract, this constructor is reached only through a managed
			// subclass that chains to it. By then GetType() is the concrete type, which decides
			// which Java class StartCreateInstance uses.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Binding the handle between the two steps lets Java constructor callbacks find
				// this peer.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
namespace CN.Jpush.IM.Android.Api.Content.Subcontent {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.content.subcontent']/class[@name='UploadObject']"
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/content/subcontent/UploadObject", DoNotGenerateAcw=true)]
	internal class UploadObjectInvoker : UploadObject {
		/// <summary>
		/// Keyed to the same Java class but to the invoker type, so its ManagedPeerType is
		/// UploadObjectInvoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/content/subcontent/UploadObject", typeof (UploadObjectInvoker));

		/// <summary>
		/// Supplies the abstract property for Java objects that have no managed subclass.
		/// InvokeAbstract always uses virtual dispatch, so the Java subclass's own getContentType
		/// runs.
		/// </summary>
		public override unsafe global::CN.Jpush.IM.Android.Api.Enums.ContentType ContentType {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content.subcontent']/class[@name='UploadObject']/method[@name='getContentType' and count(parameter)=0]"
			[Register ("getContentType", "()Lcn/jpush/im/android/api/enums/ContentType;", "GetGetContentTypeHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getContentType.()Lcn/jpush/im/android/api/enums/ContentType;", this, null);
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Enums.ContentType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Only wraps a handle that already exists and never creates a Java object; transfer says
		/// whether the handle's ownership passes to this peer.
		/// </summary>
		public UploadObjectInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Returns the invoker's own table so member lookups made through this peer use it.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker type, not UploadObject, for the base plumbing's type checks.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
