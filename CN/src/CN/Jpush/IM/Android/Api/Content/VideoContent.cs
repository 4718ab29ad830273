/*
 * Exposes a Java video message content object to managed code, for reading its metadata (duration,
 * file name, format, size, thumbnail details, local paths, media ids) and for starting its upload
 * and download operations. Every managed member forwards to the Java method with the matching JNI
 * name and signature through the shared static `_members` table. Calls coming back from Java enter
 * through the paired static `n_` callbacks, whose delegates the `Get...Handler` methods named in
 * each `Register` attribute create lazily. Strings are copied into and out of JNI strings. Object
 * arguments travel as raw handles and are kept alive until the Java call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Content {
	/// <summary>
	/// `DoNotGenerateAcw=true` tells the Android build not to emit a Java callable wrapper for this
	/// type, because the Java class named here already exists and is bound directly.
	/// </summary>
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/content/VideoContent", DoNotGenerateAcw=true)]
	public class VideoContent : global::CN.Jpush.IM.Android.Api.Content.CompoundContent {
		/// <summary>
		/// `new` hides the base class's `class_ref` so code in this class resolves the JNI class
		/// handle of this Java class rather than its parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The handle comes from `_members`, so it stays in step with the class used for
				// every method lookup below.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table lets base-class helpers look up method IDs against this
		/// Java class instead of the parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Pairs with `ThresholdType`; both come from `_members` so the Java class and the managed
		/// type reported to the runtime always describe the same binding level.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// `ManagedPeerType` is the `typeof (VideoContent)` given to the `_members` constructor at
		/// the end of the class, not the runtime type of a subclass instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; `transfer` decides whether this wrapper takes over
		/// that JNI reference or only borrows it, so callers passing a borrowed reference must use
		/// `DoNotTransfer`.
		/// </summary>
		protected VideoContent (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the Java no-argument constructor; being protected, it is reachable only from
		/// subclasses.
		/// </summary>
		[Register (".ctor", "()V", "")]
		protected unsafe VideoContent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The id is the bare JNI signature "()V": no parameters, void result, which is how
			// constructors are described.
			const string __id = "()V";

			// A non-zero handle means a Java object is already attached to this managed instance,
			// and creating another would leave two Java objects for one managed peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passing the actual runtime type rather than `VideoContent` lets a managed
				// subclass be allocated as its own Java type; `null` arguments match the empty
				// signature.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// `TransferLocalRef` hands the local reference returned by allocation to this
				// wrapper, which then owns it and releases the local form.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature on the object allocated above;
				// the handle must be set first so the constructor sees a bound peer.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// A null `Bitmap` or `File` argument becomes a null JNI reference rather than an exception
		/// on the managed side.
		/// </summary>
		[Register (".ctor", "(Landroid/graphics/Bitmap;Ljava/lang/String;Ljava/io/File;Ljava/lang/String;I)V", "")]
		public unsafe VideoContent (global::Android.Graphics.Bitmap p0, string p1, global::Java.IO.File p2, string p3, int p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Reading the signature: Bitmap, String, File, String, int in that order, returning
			// void; the argument array below must follow exactly this order.
			const string __id = "(Landroid/graphics/Bitmap;Ljava/lang/String;Ljava/io/File;Ljava/lang/String;I)V";

			// Same guard as the parameterless constructor: an already bound instance skips
			// creation, and the two strings below are then never allocated.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Both strings become new JNI local references before the try, and the finally block
			// below must release exactly these two.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Five slots on the stack, one per parameter in the signature; a count or order
				// mismatch would make the Java constructor read the wrong values.
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (native_p3);
				// The int is passed by value, so the Java constructor receives `p4` unchanged.
				__args [4] = new JniArgumentValue (p4);
				// Arguments are handed to both allocation and construction, so the handles in
				// `__args` must stay valid across both calls.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Local references are freed in `finally`, so a throwing constructor still does
				// not leak entries from the limited JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
				// `KeepAlive` stops the managed `Bitmap` and `File` wrappers from being collected,
				// and their handles released, while Java may still be reading the raw handles
				// taken from them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached callback delegate; it stays null until Java first asks for the `getDuration`
		/// handler and is reused after that.
		/// </summary>
		static Delegate cb_getDuration;
#pragma warning disable 0169
		/// <summary>
		/// Named in the `Register` attribute of `Duration`, so the runtime calls it when it binds a
		/// Java override of `getDuration` back to managed code.
		/// </summary>
		static Delegate GetGetDurationHandler ()
		{
			// Only the first call creates the wrapper delegate; later calls return the cached one.
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDuration);
			return cb_getDuration;
		}

		/// <summary>
		/// Entry point from Java: resolves the managed peer for the incoming handle without taking
		/// ownership of it, then reads `Duration` through normal virtual dispatch so a managed
		/// override answers.
		/// </summary>
		static int n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.VideoContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.VideoContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Duration;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only, backed by Java `getDuration`; there is no managed storage, so each read makes
		/// a JNI call.
		/// </summary>
		public virtual unsafe int Duration {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='VideoContent']/method[@name='getDuration' and count(parameter)=0]"
			[Register ("getDuration", "()I", "GetGetDurationHandler")]
			get {
				// The id format is "name.signature": here `getDuration` with "()I", meaning no
				// arguments and an int result.
				const string __id = "getDuration.()I";
				try {
					// The int comes straight back from the Java method; no conversion or caching
					// happens on the managed side.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the `getFileName` callback, filled on first request by the handler
		/// below.
		/// </summary>
		static Delegate cb_getFileName;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the other handlers; the delegate wraps `n_GetFileName` so
		/// exceptions can be handled at the JNI boundary by the runtime wrapper.
		/// </summary>
		static Delegate GetGetFileNameHandler ()
		{
			if (cb_getFileName == null)
				cb_getFileName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFileName);
			return cb_getFileName;
		}

		/// <summary>
		/// Returns a raw `IntPtr` because a Java string result must go back to Java as a JNI
		/// reference, not a managed string.
		/// </summary>
		static IntPtr n_GetFileName (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.VideoContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.VideoContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// `NewString` creates a fresh Java string from the managed value and hands that local
			// reference to the Java caller.
			return JNIEnv.NewString (__this.FileName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read copies a new managed string out of Java, so two reads give equal but separate
		/// string instances.
		/// </summary>
		public virtual unsafe string FileName {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='VideoContent']/method[@name='getFileName' and count(parameter)=0]"
			[Register ("getFileName", "()Ljava/lang/String;", "GetGetFileNameHandler")]
			get {
				// "()Ljava/lang/String;" means no arguments and a `java.lang.String` result, so
				// the object-returning invoke is used.
				const string __id = "getFileName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// `GetString` copies the Java text into a managed string and, with
					// `TransferLocalRef`, deletes the local reference afterwards.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the `getFormat` callback.
		/// </summary>
		static Delegate cb_getFormat;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate the runtime registers for a Java override of `getFormat`.
		/// </summary>
		static Delegate GetGetFormatHandler ()
		{
			if (cb_getFormat == null)
				cb_getFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFormat);
			return cb_getFormat;
		}

		/// <summary>
		/// Java-side call path for `Format`: borrows the peer, reads the property, returns a new
		/// JNI string.
		/// </summary>
		static IntPtr n_GetFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.VideoContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.VideoContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Format);
		}
#pragma warning restore 0169

		/// <summary>
		/// Format text as reported by the Java object, copied to a managed string on each read.
		/// </summary>
		public virtual unsafe string Format {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='VideoContent']/method[@name='getFormat' and count(parameter)=0]"
			[Register ("getFormat", "()Ljava/lang/String;", "GetGetFormatHandler")]
			get {
				// Signature "()Ljava/lang/String;": no arguments, string result.
				const string __id = "getFormat.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Ownership of the returned local reference passes to `GetString`, which
					// releases it once the text is copied.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the `isUploadFinished` callback.
		/// </summary>
		static Delegate cb_isUploadFinished;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the `IsUploadFinished` registration; built once on first use.
		/// </summary>
		static Delegate GetIsUploadFinishedHandler ()
		{
			if (cb_isUploadFinished == null)
				cb_isUploadFinished = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUploadFinished);
			return cb_isUploadFinished;
		}

		/// <summary>
		/// A JNI boolean travels as a C# `bool` here, so no handle conversion is needed on the
		/// return path.
		/// </summary>
		static bool n_IsUploadFinished (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.VideoContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.VideoContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsUploadFinished;
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base member, so a caller holding a `CompoundContent` reference still
		/// reaches this Java class's `isUploadFinished`.
		/// </summary>
		public override unsafe bool IsUploadFinished {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='VideoContent']/method[@name='isUploadFinished' and count(parameter)=0]"
			[Register ("isUploadFinished", "()Z", "GetIsUploadFinishedHandler")]
			get {
				// "()Z" is the JNI signature for a method with no arguments returning boolean.
				const string __id = "isUploadFinished.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the `getMediaFileSize` callback.
		/// </summary>
		static Delegate cb_getMediaFileSize;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper for `n_GetMediaFileSize` once and reuses it for every later
		/// registration request.
		/// </summary>
		static Delegate GetGetMediaFileSizeHandler ()
		{
			if (cb_getMediaFileSize == null)
				cb_getMediaFileSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMediaFileSize);
			return cb_getMediaFileSize;
		}

		/// <summary>
		/// A `long` return needs no conversion; the JNI long maps directly to the C# 64-bit
		/// integer.
		/// </summary>
		static long n_GetMediaFileSize (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.VideoContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.VideoContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MediaFileSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Size is a 64-bit value, so values beyond the int range are carried without truncation.
		/// </summary>
		public virtual unsafe long MediaFileSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='VideoContent']/method[@name='getMediaFileSize' and count(parameter)=0]"
			[Register ("getMediaFileSize", "()J", "GetGetMediaFileSizeHandler")]
			get {
				// "()J" means no arguments and a Java long result, hence the Int64 invoke below.
				const string __id = "getMediaFileSize.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the `getThumbCrc32` callback.
		/// </summary>
		static Delegate cb_getThumbCrc32;
#pragma warning disable 0169
		/// <summary>
		/// Handler for `ThumbCrc32`; unlike the string getters, its callback returns an object
		/// reference.
		/// </summary>
		static Delegate GetGetThumbCrc32Handler ()
		{
			if (cb_getThumbCrc32 == null)
				cb_getThumbCrc32 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetThumbCrc32);
			return cb_getThumbCrc32;
		}

		/// <summary>
		/// Converts the managed `Number` wrapper back into a JNI local reference for the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetThumbCrc32 (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.VideoContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.VideoContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// `ToLocalJniHandle` yields a new local reference to the same Java object that backs
			// the managed wrapper.
			return JNIEnv.ToLocalJniHandle (__this.ThumbCrc32);
		}
#pragma warning restore 0169

		/// <summary>
		/// The value is a boxed `java.lang.Number`, not a primitive, so the result is a Java object
		/// wrapper.
		/// </summary>
		public virtual unsafe global::Java.Lang.Number ThumbCrc32 {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='VideoContent']/method[@name='getThumbCrc32' and count(parameter)=0]"
			[Register ("getThumbCrc32", "()Ljava/lang/Number;", "GetGetThumbCrc32Handler")]
			get {
				// "()Ljava/lang/Number;" names the boxed numeric type, so the object-returning
				// invoke is used rather than a numeric one.
				const string __id = "getThumbCrc32.()Ljava/lang/Number;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// `GetObject` wraps the returned reference, taking over the local reference
					// instead of copying a value as the string getters do.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the `getThumbFormat` callback.
		/// </summary>
		static Delegate cb_getThumbFormat;
#pragma warning disable 0169
		/// <summary>
		/// Lazy handler for `ThumbFormat`, created once per process.
		/// </summary>
		static Delegate GetGetThumbFormatHandler ()
		{
			if (cb_getThumbFormat == null)
				cb_getThumbFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetThumbFormat);
			return cb_getThumbFormat;
		}

		/// <summary>
		/// Reads `ThumbFormat` through virtual dispatch, so a managed subclass override is honoured
		/// even when Java is the caller.
		/// </summary>
		static IntPtr n_GetThumbFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.VideoContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.VideoContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ThumbFormat);
		}
#pragma warning restore 0169

		/// <summary>
		/// Thumbnail format string, copied out of Java on each read.
		/// </summary>
		public virtual unsafe string ThumbFormat {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='VideoContent']/method[@name='getThumbFormat' and count(parameter)=0]"
			[Register ("getThumbFormat", "()Ljava/lang/String;", "GetGetThumbFormatHandler")]
			get {
				// Same string-returning signature shape as `Format`, bound to a different Java
				// method name.
				const string __id = "getThumbFormat.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the `getThumbFsize` callback.
		/// </summary>
		static Delegate cb_getThumbFsize;
#pragma warning disable 0169
		/// <summary>
		/// Handler for `ThumbFsize`, mapping to a `long`-returning callback.
		/// </summary>
		static Delegate GetGetThumbFsizeHandler ()
		{
			if (cb_getThumbFsize == null)
				cb_getThumbFsize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetThumbFsize);
			return cb_getThumbFsize;
		}

		/// <summary>
		/// Returns the 64-bit value directly, with no JNI reference involved.
		/// </summary>
		static long n_GetThumbFsize (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.VideoContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.VideoContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ThumbFsize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Thumbnail size as a 64-bit value read from Java.
		/// </summary>
		public virtual unsafe long ThumbFsize {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='VideoContent']/method[@name='getThumbFsize' and count(parameter)=0]"
			[Register ("getThumbFsize", "()J", "GetGetThumbFsizeHandler")]
			get {
				// "()J": no arguments, Java long result.
				const string __id = "getThumbFsize.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the `getThumbHash` callback.
		/// </summary>
		static Delegate cb_getThumbHash;
#pragma warning disable 0169
		/// <summary>
		/// Lazy creation matches every other handler in the class.
		/// </summary>
		static Delegate GetGetThumbHashHandler ()
		{
			if (cb_getThumbHash == null)
				cb_getThumbHash = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetThumbHash);
			return cb_getThumbHash;
		}

		/// <summary>
		/// The managed string result is turned into a new Java string reference for the caller.
		/// </summary>
		static IntPtr n_GetThumbHash (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.VideoContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.VideoContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ThumbHash);
		}
#pragma warning restore 0169

		/// <summary>
		/// Hash text is returned exactly as the Java object reports it.
		/// </summary>
		public virtual unsafe string ThumbHash {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='VideoContent']/method[@name='getThumbHash' and count(parameter)=0]"
			[Register ("getThumbHash", "()Ljava/lang/String;", "GetGetThumbHashHandler")]
			get {
				// The id must match the Java method exactly, since `_members` looks the method up
				// by this name and signature.
				const string __id = "getThumbHash.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the `getThumbHeight` callback.
		/// </summary>
		static Delegate cb_getThumbHeight;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the int-returning `ThumbHeight` callback.
		/// </summary>
		static Delegate GetGetThumbHeightHandler ()
		{
			if (cb_getThumbHeight == null)
				cb_getThumbHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetThumbHeight);
			return cb_getThumbHeight;
		}

		/// <summary>
		/// Primitive int result, returned without conversion.
		/// </summary>
		static int n_GetThumbHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.VideoContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.VideoContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ThumbHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Height as an int from Java; it pairs with `ThumbWidth` below.
		/// </summary>
		public virtual unsafe int ThumbHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='VideoContent']/method[@name='getThumbHeight' and count(parameter)=0]"
			[Register ("getThumbHeight", "()I", "GetGetThumbHeightHandler")]
			get {
				// "()I": no arguments, int result, matching `Duration` and `ThumbWidth`.
				const string __id = "getThumbHeight.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the `getThumbLocalPath` callback.
		/// </summary>
		static Delegate cb_getThumbLocalPath;
#pragma warning disable 0169
		/// <summary>
		/// Built on first request and reused afterwards.
		/// </summary>
		static Delegate GetGetThumbLocalPathHandler ()
		{
			if (cb_getThumbLocalPath == null)
				cb_getThumbLocalPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetThumbLocalPath);
			return cb_getThumbLocalPath;
		}

		/// <summary>
		/// Returns the path to Java as a fresh JNI string reference.
		/// </summary>
		static IntPtr n_GetThumbLocalPath (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.VideoContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.VideoContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ThumbLocalPath);
		}
#pragma warning restore 0169

		/// <summary>
		/// Local path string reported by the Java object for the thumbnail.
		/// </summary>
		public virtual unsafe string ThumbLocalPath {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='VideoContent']/method[@name='getThumbLocalPath' and count(parameter)=0]"
			[Register ("getThumbLocalPath", "()Ljava/lang/String;", "GetGetThumbLocalPathHandler")]
			get {
				// String-returning signature; `GetString` below converts the result.
				const string __id = "getThumbLocalPath.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the `getThumbMediaId` callback.
		/// </summary>
		static Delegate cb_getThumbMediaId;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the `ThumbMediaId` registration.
		/// </summary>
		static Delegate GetGetThumbMediaIdHandler ()
		{
			if (cb_getThumbMediaId == null)
				cb_getThumbMediaId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetThumbMediaId);
			return cb_getThumbMediaId;
		}

		/// <summary>
		/// Borrows the peer reference and forwards to the managed property.
		/// </summary>
		static IntPtr n_GetThumbMediaId (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.VideoContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.VideoContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ThumbMediaId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Note the casing differs from `VideoMediaID` below; each follows its own Java method
		/// name.
		/// </summary>
		public virtual unsafe string ThumbMediaId {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='VideoContent']/method[@name='getThumbMediaId' and count(parameter)=0]"
			[Register ("getThumbMediaId", "()Ljava/lang/String;", "GetGetThumbMediaIdHandler")]
			get {
				// Must read exactly `getThumbMediaId`; the lookup is case-sensitive.
				const string __id = "getThumbMediaId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the `getThumbResourceId` callback.
		/// </summary>
		static Delegate cb_getThumbResourceId;
#pragma warning disable 0169
		/// <summary>
		/// Lazy handler for `ThumbResourceId`.
		/// </summary>
		static Delegate GetGetThumbResourceIdHandler ()
		{
			if (cb_getThumbResourceId == null)
				cb_getThumbResourceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetThumbResourceId);
			return cb_getThumbResourceId;
		}

		/// <summary>
		/// Converts the managed result to a new Java string for the caller.
		/// </summary>
		static IntPtr n_GetThumbResourceId (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.VideoContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.VideoContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ThumbResourceId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resource id string from Java, copied on each read.
		/// </summary>
		public virtual unsafe string ThumbResourceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='VideoContent']/method[@name='getThumbResourceId' and count(parameter)=0]"
			[Register ("getThumbResourceId", "()Ljava/lang/String;", "GetGetThumbResourceIdHandler")]
			get {
				// Signature "()Ljava/lang/String;": no arguments, string result.
				const string __id = "getThumbResourceId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the `getThumbWidth` callback.
		/// </summary>
		static Delegate cb_getThumbWidth;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the int-returning `ThumbWidth` callback.
		/// </summary>
		static Delegate GetGetThumbWidthHandler ()
		{
			if (cb_getThumbWidth == null)
				cb_getThumbWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetThumbWidth);
			return cb_getThumbWidth;
		}

		/// <summary>
		/// Primitive int passed back unchanged.
		/// </summary>
		static int n_GetThumbWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.VideoContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.VideoContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ThumbWidth;
		}
#pragma warning restore 0169

		/// <summary>
		/// Width as an int from Java, the counterpart of `ThumbHeight`.
		/// </summary>
		public virtual unsafe int ThumbWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='VideoContent']/method[@name='getThumbWidth' and count(parameter)=0]"
			[Register ("getThumbWidth", "()I", "GetGetThumbWidthHandler")]
			get {
				// "()I": no arguments, int result.
				const string __id = "getThumbWidth.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the `getVideoLocalPath` callback.
		/// </summary>
		static Delegate cb_getVideoLocalPath;
#pragma warning disable 0169
		/// <summary>
		/// Built once and then reused for every registration.
		/// </summary>
		static Delegate GetGetVideoLocalPathHandler ()
		{
			if (cb_getVideoLocalPath == null)
				cb_getVideoLocalPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVideoLocalPath);
			return cb_getVideoLocalPath;
		}

		/// <summary>
		/// Returns the managed path to Java as a new JNI string.
		/// </summary>
		static IntPtr n_GetVideoLocalPath (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.VideoContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.VideoContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.VideoLocalPath);
		}
#pragma warning restore 0169

		/// <summary>
		/// Local path string for the video itself, as distinct from `ThumbLocalPath`.
		/// </summary>
		public virtual unsafe string VideoLocalPath {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='VideoContent']/method[@name='getVideoLocalPath' and count(parameter)=0]"
			[Register ("getVideoLocalPath", "()Ljava/lang/String;", "GetGetVideoLocalPathHandler")]
			get {
				// Looked up by this exact name and signature in the Java class.
				const string __id = "getVideoLocalPath.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the `getVideoMediaID` callback; the capital "ID" follows the Java
		/// method name.
		/// </summary>
		static Delegate cb_getVideoMediaID;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the `VideoMediaID` registration.
		/// </summary>
		static Delegate GetGetVideoMediaIDHandler ()
		{
			if (cb_getVideoMediaID == null)
				cb_getVideoMediaID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVideoMediaID);
			return cb_getVideoMediaID;
		}

		/// <summary>
		/// Borrows the peer and returns its `VideoMediaID` as a JNI string.
		/// </summary>
		static IntPtr n_GetVideoMediaID (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.VideoContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.VideoContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.VideoMediaID);
		}
#pragma warning restore 0169

		/// <summary>
		/// Media id of the video, copied from Java on each read.
		/// </summary>
		public virtual unsafe string VideoMediaID {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='VideoContent']/method[@name='getVideoMediaID' and count(parameter)=0]"
			[Register ("getVideoMediaID", "()Ljava/lang/String;", "GetGetVideoMediaIDHandler")]
			get {
				// Note the "ID" casing here, which must match the Java method exactly.
				const string __id = "getVideoMediaID.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the `ObjectsNeedUpload` callback.
		/// </summary>
		static Delegate cb_ObjectsNeedUpload;
#pragma warning disable 0169
		/// <summary>
		/// Handler returning a delegate whose callback produces a Java `List` reference.
		/// </summary>
		static Delegate GetObjectsNeedUploadHandler ()
		{
			if (cb_ObjectsNeedUpload == null)
				cb_ObjectsNeedUpload = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ObjectsNeedUpload);
			return cb_ObjectsNeedUpload;
		}

		/// <summary>
		/// The callback has to turn a managed `IList` back into a Java `List` before Java can use
		/// it.
		/// </summary>
		static IntPtr n_ObjectsNeedUpload (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.VideoContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.VideoContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// `JavaList.ToLocalJniHandle` produces a local reference to a Java list holding the
			// `UploadObject` elements.
			return global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Content.Subcontent.UploadObject>.ToLocalJniHandle (__this.ObjectsNeedUpload ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='VideoContent']/method[@name='ObjectsNeedUpload' and count(parameter)=0]"
		[Register ("ObjectsNeedUpload", "()Ljava/util/List;", "GetObjectsNeedUploadHandler")]
		public override unsafe global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Content.Subcontent.UploadObject> ObjectsNeedUpload ()
		{
			// "()Ljava/util/List;": no arguments, a raw `java.util.List` result whose element type
			// JNI does not carry.
			const string __id = "ObjectsNeedUpload.()Ljava/util/List;";
			try {
				// The object-returning invoke yields a local reference to the Java list.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// `FromJniHandle` wraps that list as an `IList` of `UploadObject`, taking
				// ownership of the local reference.
				return global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Content.Subcontent.UploadObject>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the two-argument `autoDownloadWhenMsgReceived` callback; the name
		/// encodes both parameter types.
		/// </summary>
		static Delegate cb_autoDownloadWhenMsgReceived_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Produces an `Action` wrapper because the Java method returns void.
		/// </summary>
		static Delegate GetAutoDownloadWhenMsgReceived_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_Handler ()
		{
			if (cb_autoDownloadWhenMsgReceived_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_ == null)
				cb_autoDownloadWhenMsgReceived_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AutoDownloadWhenMsgReceived_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_);
			return cb_autoDownloadWhenMsgReceived_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_;
		}

		/// <summary>
		/// Receives the message and callback as raw handles from Java along with the peer handle.
		/// </summary>
		static void n_AutoDownloadWhenMsgReceived_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Jpush.IM.Android.Api.Content.VideoContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.VideoContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both argument wrappers borrow their references (`DoNotTransfer`), since the Java
			// caller still owns them.
			global::CN.Jpush.IM.Android.Api.Model.Message p0 = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.Message> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CN.Jpush.IM.Android.Api.Callback.DownloadCompletionCallback p1 = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.DownloadCompletionCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a managed override of `AutoDownloadWhenMsgReceived`
			// receives the call.
			__this.AutoDownloadWhenMsgReceived (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='VideoContent']/method[@name='autoDownloadWhenMsgReceived' and count(parameter)=2 and parameter[1][@type='cn.jpush.im.android.api.model.Message'] and parameter[2][@type='cn.jpush.im.android.api.callback.DownloadCompletionCallback']]"
		[Register ("autoDownloadWhenMsgReceived", "(Lcn/jpush/im/android/api/model/Message;Lcn/jpush/im/android/api/callback/DownloadCompletionCallback;)V", "GetAutoDownloadWhenMsgReceived_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_Handler")]
		public override unsafe void AutoDownloadWhenMsgReceived (global::CN.Jpush.IM.Android.Api.Model.Message p0, global::CN.Jpush.IM.Android.Api.Callback.DownloadCompletionCallback p1)
		{
			// The id spells out both parameter types: a `Message` and a
			// `DownloadCompletionCallback`, returning void.
			const string __id = "autoDownloadWhenMsgReceived.(Lcn/jpush/im/android/api/model/Message;Lcn/jpush/im/android/api/callback/DownloadCompletionCallback;)V";
			try {
				// Two argument slots, in signature order: message first, callback second.
				var __args = stackalloc JniArgumentValue [2];
				// Null arguments are passed to Java as null references, leaving Java to decide how
				// to handle them.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both managed wrappers alive until the Java call has finished with their
				// handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the `cancelDownload` callback.
		/// </summary>
		static Delegate cb_cancelDownload_Lcn_jpush_im_android_api_model_Message_;
#pragma warning disable 0169
		/// <summary>
		/// One-argument void callback handler.
		/// </summary>
		static Delegate GetCancelDownload_Lcn_jpush_im_android_api_model_Message_Handler ()
		{
			if (cb_cancelDownload_Lcn_jpush_im_android_api_model_Message_ == null)
				cb_cancelDownload_Lcn_jpush_im_android_api_model_Message_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CancelDownload_Lcn_jpush_im_android_api_model_Message_);
			return cb_cancelDownload_Lcn_jpush_im_android_api_model_Message_;
		}

		/// <summary>
		/// Receives the peer and one message handle from Java.
		/// </summary>
		static void n_CancelDownload_Lcn_jpush_im_android_api_model_Message_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Jpush.IM.Android.Api.Content.VideoContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.VideoContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrows the message reference without taking ownership.
			global::CN.Jpush.IM.Android.Api.Model.Message p0 = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.Message> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed override handles the cancellation request.
			__this.CancelDownload (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='VideoContent']/method[@name='cancelDownload' and count(parameter)=1 and parameter[1][@type='cn.jpush.im.android.api.model.Message']]"
		[Register ("cancelDownload", "(Lcn/jpush/im/android/api/model/Message;)V", "GetCancelDownload_Lcn_jpush_im_android_api_model_Message_Handler")]
		public override unsafe void CancelDownload (global::CN.Jpush.IM.Android.Api.Model.Message p0)
		{
			// Signature: one `Message` argument, void result.
			const string __id = "cancelDownload.(Lcn/jpush/im/android/api/model/Message;)V";
			try {
				// Single argument slot for the message handle.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the message wrapper alive until the Java call returns.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the `clearLocalInfosWhenSend` callback.
		/// </summary>
		static Delegate cb_clearLocalInfosWhenSend;
#pragma warning disable 0169
		/// <summary>
		/// Handler for a callback with no arguments and no result.
		/// </summary>
		static Delegate GetClearLocalInfosWhenSendHandler ()
		{
			if (cb_clearLocalInfosWhenSend == null)
				cb_clearLocalInfosWhenSend = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearLocalInfosWhenSend);
			return cb_clearLocalInfosWhenSend;
		}

		/// <summary>
		/// Forwards the Java call to the managed method on the resolved peer.
		/// </summary>
		static void n_ClearLocalInfosWhenSend (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.VideoContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.VideoContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearLocalInfosWhenSend ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='VideoContent']/method[@name='clearLocalInfosWhenSend' and count(parameter)=0]"
		[Register ("clearLocalInfosWhenSend", "()V", "GetClearLocalInfosWhenSendHandler")]
		public override unsafe void ClearLocalInfosWhenSend ()
		{
			// "()V": no arguments, void result, so the argument array is null.
			const string __id = "clearLocalInfosWhenSend.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the `downloadThumbImage` callback.
		/// </summary>
		static Delegate cb_downloadThumbImage_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for a two-argument void callback.
		/// </summary>
		static Delegate GetDownloadThumbImage_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_Handler ()
		{
			if (cb_downloadThumbImage_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_ == null)
				cb_downloadThumbImage_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadThumbImage_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_);
			return cb_downloadThumbImage_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_;
		}

		/// <summary>
		/// Receives the message and callback handles from Java.
		/// </summary>
		static void n_DownloadThumbImage_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Jpush.IM.Android.Api.Content.VideoContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.VideoContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both wrappers borrow references the Java caller still holds.
			global::CN.Jpush.IM.Android.Api.Model.Message p0 = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.Message> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CN.Jpush.IM.Android.Api.Callback.DownloadCompletionCallback p1 = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.DownloadCompletionCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a subclass override runs.
			__this.DownloadThumbImage (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='VideoContent']/method[@name='downloadThumbImage' and count(parameter)=2 and parameter[1][@type='cn.jpush.im.android.api.model.Message'] and parameter[2][@type='cn.jpush.im.android.api.callback.DownloadCompletionCallback']]"
		[Register ("downloadThumbImage", "(Lcn/jpush/im/android/api/model/Message;Lcn/jpush/im/android/api/callback/DownloadCompletionCallback;)V", "GetDownloadThumbImage_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_Handler")]
		public virtual unsafe void DownloadThumbImage (global::CN.Jpush.IM.Android.Api.Model.Message p0, global::CN.Jpush.IM.Android.Api.Callback.DownloadCompletionCallback p1)
		{
			// Declared virtual rather than override, because this operation does not exist on the
			// base content type.
			const string __id = "downloadThumbImage.(Lcn/jpush/im/android/api/model/Message;Lcn/jpush/im/android/api/callback/DownloadCompletionCallback;)V";
			try {
				// Message in slot 0 and callback in slot 1, matching the signature order.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both managed wrappers alive until Java has finished with their handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the `downloadVideoFile` callback.
		/// </summary>
		static Delegate cb_downloadVideoFile_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Handler built once for the video file download callback.
		/// </summary>
		static Delegate GetDownloadVideoFile_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_Handler ()
		{
			if (cb_downloadVideoFile_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_ == null)
				cb_downloadVideoFile_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadVideoFile_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_);
			return cb_downloadVideoFile_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_;
		}

		/// <summary>
		/// Unpacks the peer, the message and the callback handles.
		/// </summary>
		static void n_DownloadVideoFile_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Jpush.IM.Android.Api.Content.VideoContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.VideoContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The message and the callback are both borrowed, not owned, by these wrappers.
			global::CN.Jpush.IM.Android.Api.Model.Message p0 = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.Message> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CN.Jpush.IM.Android.Api.Callback.DownloadCompletionCallback p1 = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.DownloadCompletionCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch to the managed method.
			__this.DownloadVideoFile (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='VideoContent']/method[@name='downloadVideoFile' and count(parameter)=2 and parameter[1][@type='cn.jpush.im.android.api.model.Message'] and parameter[2][@type='cn.jpush.im.android.api.callback.DownloadCompletionCallback']]"
		[Register ("downloadVideoFile", "(Lcn/jpush/im/android/api/model/Message;Lcn/jpush/im/android/api/callback/DownloadCompletionCallback;)V", "GetDownloadVideoFile_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_Handler")]
		public virtual unsafe void DownloadVideoFile (global::CN.Jpush.IM.Android.Api.Model.Message p0, global::CN.Jpush.IM.Android.Api.Callback.DownloadCompletionCallback p1)
		{
			// Same parameter shape as `downloadThumbImage`, bound to the video file method
			// instead.
			const string __id = "downloadVideoFile.(Lcn/jpush/im/android/api/model/Message;Lcn/jpush/im/android/api/callback/DownloadCompletionCallback;)V";
			try {
				// Two argument slots, in signature order.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the wrappers alive across the whole Java call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the `needAutoDownloadWhenRecv` callback.
		/// </summary>
		static Delegate cb_needAutoDownloadWhenRecv;
#pragma warning disable 0169
		/// <summary>
		/// Handler for a boolean-returning callback with no arguments.
		/// </summary>
		static Delegate GetNeedAutoDownloadWhenRecvHandler ()
		{
			if (cb_needAutoDownloadWhenRecv == null)
				cb_needAutoDownloadWhenRecv = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_NeedAutoDownloadWhenRecv);
			return cb_needAutoDownloadWhenRecv;
		}

		/// <summary>
		/// Returns the managed answer directly as a JNI boolean.
		/// </summary>
		static bool n_NeedAutoDownloadWhenRecv (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.VideoContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.VideoContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NeedAutoDownloadWhenRecv ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='VideoContent']/method[@name='needAutoDownloadWhenRecv' and count(parameter)=0]"
		[Register ("needAutoDownloadWhenRecv", "()Z", "GetNeedAutoDownloadWhenRecvHandler")]
		public override unsafe bool NeedAutoDownloadWhenRecv ()
		{
			// "()Z": no arguments, boolean result.
			const string __id = "needAutoDownloadWhenRecv.()Z";
			try {
				// The boolean comes from Java unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the `setUploadFinish` callback; the `_Z` suffix marks its single
		/// boolean parameter.
		/// </summary>
		static Delegate cb_setUploadFinish_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler for a void callback taking one boolean.
		/// </summary>
		static Delegate GetSetUploadFinish_ZHandler ()
		{
			if (cb_setUploadFinish_Z == null)
				cb_setUploadFinish_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUploadFinish_Z);
			return cb_setUploadFinish_Z;
		}

		/// <summary>
		/// A boolean argument arrives as a C# `bool`, so no handle lookup is needed for it.
		/// </summary>
		static void n_SetUploadFinish_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::CN.Jpush.IM.Android.Api.Content.VideoContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.VideoContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUploadFinish (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='VideoContent']/method[@name='setUploadFinish' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setUploadFinish", "(Z)V", "GetSetUploadFinish_ZHandler")]
		public override unsafe void SetUploadFinish (bool p0)
		{
			// "(Z)V": one boolean argument, void result.
			const string __id = "setUploadFinish.(Z)V";
			try {
				// A single slot carries the flag by value; there is no reference to release or
				// keep alive afterwards.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Shared, type-wide method table keyed by the Java class name and this managed type; every
		/// `__id` lookup above resolves through it, so the name string must match the Java class
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/content/VideoContent", typeof (VideoContent));
	}
}
