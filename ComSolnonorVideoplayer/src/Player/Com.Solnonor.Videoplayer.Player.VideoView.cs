/*
 * Gives C# code access to the Java class com.solnonor.videoplayer.player.VideoView, a FrameLayout
 * subclass, by forwarding calls across JNI. Properties and methods find their Java counterpart
 * through the shared _members table by a "name.signature" id and invoke it virtually. The static
 * n_ callbacks carry calls the other way, from Java into managed overrides, through delegates that
 * are created on first request and then cached. Field properties read and write Java instance
 * fields directly, converting references, strings, maps, lists and int arrays and deleting the
 * temporary local references they create. The PlayStateChanged and PlayerStateChanged events share
 * one Java listener object, and the nested types wrap listener objects in both directions.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Solnonor.Videoplayer.Player {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']"
	[global::Android.Runtime.Register ("com/solnonor/videoplayer/player/VideoView", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[] {"P extends com.solnonor.videoplayer.player.AbstractPlayer"})]
	public class VideoView : global::Android.Widget.FrameLayout, global::Com.Solnonor.Videoplayer.Controller.IMediaPlayerControl, global::Com.Solnonor.Videoplayer.Player.AbstractPlayer.IPlayerEventListener {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='PLAYER_FULL_SCREEN']"
		[Register ("PLAYER_FULL_SCREEN")]
		public const int PlayerFullScreen = (int) 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='PLAYER_NORMAL']"
		[Register ("PLAYER_NORMAL")]
		public const int PlayerNormal = (int) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='PLAYER_TINY_SCREEN']"
		[Register ("PLAYER_TINY_SCREEN")]
		public const int PlayerTinyScreen = (int) 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='SCREEN_SCALE_16_9']"
		[Register ("SCREEN_SCALE_16_9")]
		public const int ScreenScale169 = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='SCREEN_SCALE_4_3']"
		[Register ("SCREEN_SCALE_4_3")]
		public const int ScreenScale43 = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='SCREEN_SCALE_CENTER_CROP']"
		[Register ("SCREEN_SCALE_CENTER_CROP")]
		public const int ScreenScaleCenterCrop = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='SCREEN_SCALE_DEFAULT']"
		[Register ("SCREEN_SCALE_DEFAULT")]
		public const int ScreenScaleDefault = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='SCREEN_SCALE_MATCH_PARENT']"
		[Register ("SCREEN_SCALE_MATCH_PARENT")]
		public const int ScreenScaleMatchParent = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='SCREEN_SCALE_ORIGINAL']"
		[Register ("SCREEN_SCALE_ORIGINAL")]
		public const int ScreenScaleOriginal = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='STATE_BUFFERED']"
		[Register ("STATE_BUFFERED")]
		public const int StateBuffered = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='STATE_BUFFERING']"
		[Register ("STATE_BUFFERING")]
		public const int StateBuffering = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='STATE_ERROR']"
		[Register ("STATE_ERROR")]
		public const int StateError = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='STATE_IDLE']"
		[Register ("STATE_IDLE")]
		public const int StateIdle = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='STATE_PAUSED']"
		[Register ("STATE_PAUSED")]
		public const int StatePaused = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='STATE_PLAYBACK_COMPLETED']"
		[Register ("STATE_PLAYBACK_COMPLETED")]
		public const int StatePlaybackCompleted = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='STATE_PLAYING']"
		[Register ("STATE_PLAYING")]
		public const int StatePlaying = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='STATE_PREPARED']"
		[Register ("STATE_PREPARED")]
		public const int StatePrepared = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='STATE_PREPARING']"
		[Register ("STATE_PREPARING")]
		public const int StatePreparing = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='STATE_START_ABORT']"
		[Register ("STATE_START_ABORT")]
		public const int StateStartAbort = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='mRenderView']"
		[Register ("mRenderView")]
		protected global::Com.Solnonor.Videoplayer.Render.IRenderView MRenderView {
			// Reads the Java field through its "name.signature" id. The local reference that comes
			// back is handed to GetObject with TransferLocalRef, so the returned wrapper owns it
			// and frees it. The caller gets the managed peer already registered for that Java
			// object, or a new wrapper for it.
			get {
				const string __id = "mRenderView.Lcom/solnonor/videoplayer/render/IRenderView;";
		var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Render.IRenderView> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter makes a temporary local reference for the value and stores it in the Java
			// field. The local reference is deleted in finally, so it is released even if SetValue
			// throws; once stored, the field itself keeps the Java object reachable.
			set {
				const string __id = "mRenderView.Lcom/solnonor/videoplayer/render/IRenderView;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='mRenderViewFactory']"
		[Register ("mRenderViewFactory")]
		protected global::Com.Solnonor.Videoplayer.Render.RenderViewFactory MRenderViewFactory {
			// Same read path as MRenderView. Every read is a new JNI field access plus a peer
			// lookup and returns a fresh local reference, so code that needs the factory several
			// times in a row should read it once into a local.
			get {
				const string __id = "mRenderViewFactory.Lcom/solnonor/videoplayer/render/RenderViewFactory;";
		var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Render.RenderViewFactory> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes replace the Java field's value at once. No managed copy of the previous
			// factory is kept, so there is nothing on this side to keep in sync.
			set {
				const string __id = "mRenderViewFactory.Lcom/solnonor/videoplayer/render/RenderViewFactory;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Shared lookup table for VideoView. It binds the JNI class name to the managed type and
		// resolves the Java method and field ids that the wrappers below name by string, caching
		// them after first use. A mistyped id string therefore shows up at run time, when that
		// member is first used, not at build time.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solnonor/videoplayer/player/VideoView", typeof (VideoView));

		// Handle of the Java class object for VideoView, taken from the member table. `new` hides
		// the member of the same name on the base widget, so code here gets this class and not the
		// base one.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Lets the runtime's JNI helpers use this class's member table instead of the base
		// FrameLayout table when they act on a VideoView.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		// Class handle that the runtime compares against, together with ThresholdType, when it
		// decides between a virtual and a non-virtual Java call at this level of the hierarchy.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Managed type paired with ThresholdClass. It is read from the same member table, so the
		// two always describe the same class.
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps a Java VideoView that already exists, for example one handed to managed code from
		// Java with no managed object yet. `transfer` says whether this wrapper takes over the
		// incoming JNI reference or leaves it to the caller.
		protected VideoView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/constructor[@name='VideoView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe VideoView (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists and this managed object
			// is being attached to it. Returning early prevents a second Java instance from being
			// built for one managed object.
			if (Handle != IntPtr.Zero)
				return;

			// The id picks the Java constructor that takes one Context and returns void. The other
			// two constructors differ from this one only in this signature and in the size of the
			// argument block.
			const string __id = "(Landroid/content/Context;)V";
			try {
				// stackalloc keeps the argument block on the stack for both create calls, with no
				// heap allocation. A null context is passed as a zero handle, which Java receives
				// as null.
				var __o = stackalloc JniArgumentValue [1];
				__o [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// GetType() is used instead of typeof(VideoView), so a managed subclass gets an
				// instance of its own Java class. SetHandle binds the new reference to this object
				// before FinishCreateInstance runs. That order matters: if the Java constructor
				// calls an overridden method, the managed peer can already be found.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __o);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __o);
			} finally {
				// Keeps the managed Context reachable until the Java constructor has returned, so
				// collection cannot release its Java peer while the raw handle in the argument
				// block is still in use.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/constructor[@name='VideoView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe VideoView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same attach check as the one-argument constructor. A view inflated from a layout and
			// attached to an existing Java object takes this early return.
			if (Handle != IntPtr.Zero)
				return;

			// Signature of the Java constructor that takes a Context and an AttributeSet, as used
			// when a view is inflated from XML.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			try {
				// Two argument slots. Each nullable argument is turned into a zero handle when
				// null, so Java sees a null in that position.
				var __o = stackalloc JniArgumentValue [2];
				__o [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__o [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// Same two-phase creation as the first overload: allocate for the runtime type,
				// bind the handle, then finish construction with the same two arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __o);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __o);
			} finally {
				GC.KeepAlive (context);
				// Both arguments are kept alive, because either handle in the block would become
				// invalid if its managed wrapper were collected during the call.
				GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/constructor[@name='VideoView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe VideoView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Attach check for the three-argument form. This lets a subclass that chains to this
			// constructor be activated from Java without creating a second object.
			if (Handle != IntPtr.Zero)
				return;

			// Signature ending in I: the third Java argument is a plain int style attribute,
			// passed after the Context and the AttributeSet.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
			try {
				// Three slots, in Java parameter order. Swapping any of them would still compile,
				// but it would no longer match the constructor signature.
				var __o = stackalloc JniArgumentValue [3];
				__o [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__o [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyleAttr is stored by value in its slot. That is why the finally block below
				// keeps only the two object arguments alive and not this int.
				__o [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __o);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// For a managed subclass, this call runs the three-argument Java constructor on
				// the object allocated above. For VideoView itself the object was already fully
				// built in StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __o);
			} finally {
				GC.KeepAlive (context);
				// Only the reference arguments need KeepAlive; an int has no Java peer that could
				// be collected.
				GC.KeepAlive (attrs);
			}
		}

		// Cached delegate through which Java calls into a managed override of Activity. It stays
		// null until the handler getter below is first asked for it.
		static Delegate? cb_getActivity;
#pragma warning disable 0169
		// Named as the third argument of Activity's Register attribute, so the runtime finds it by
		// name when it registers a managed subclass with Java. The delegate is built once and
		// reused after that. JNINativeWrapper.CreateDelegate wraps n_GetActivity so that a managed
		// exception is caught at the JNI boundary and not left to unwind through Java frames.
		static Delegate GetGetActivityHandler ()
		{
			if (cb_getActivity == null)
				cb_getActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActivity);
			return cb_getActivity;
		}

		// Java enters here when it calls getActivity on an object whose managed class overrides
		// Activity. The managed peer for native__this is looked up without taking over the
		// reference, because that reference belongs to the JNI call. The override's result is then
		// returned to Java as a new local reference.
		static IntPtr n_GetActivity (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Activity);
		}
#pragma warning restore 0169

		// Protected, so only subclasses can reach it. Each access makes a virtual Java call, so a
		// Java subclass's version runs if there is one.
		protected virtual unsafe global::Android.App.Activity? Activity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='getActivity' and count(parameter)=0]"
			[Register ("getActivity", "()Landroid/app/Activity;", "GetGetActivityHandler")]
			get {
				// No-argument method returning android.app.Activity. The string before the dot is
				// the Java method name and the rest is its JNI signature.
				const string __id = "getActivity.()Landroid/app/Activity;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the call's local reference to the returned wrapper, so no
				// explicit DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Cached delegate for Java calls into a managed override of BufferedPercentage.
		static Delegate? cb_getBufferedPercentage;
#pragma warning disable 0169
		// Connector named in BufferedPercentage's Register attribute. It creates the delegate on
		// first use and returns the cached one on later calls.
		static Delegate GetGetBufferedPercentageHandler ()
		{
			if (cb_getBufferedPercentage == null)
				cb_getBufferedPercentage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBufferedPercentage);
			return cb_getBufferedPercentage;
		}

		// A primitive result goes back to Java as is. Unlike the object-returning callbacks, no
		// local reference has to be created.
		static int n_GetBufferedPercentage (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.BufferedPercentage;
		}
#pragma warning restore 0169

		// Read through JNI on every access; nothing caches the value here, so each read reflects
		// the Java object at that moment.
		public virtual unsafe int BufferedPercentage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='getBufferedPercentage' and count(parameter)=0]"
			[Register ("getBufferedPercentage", "()I", "GetGetBufferedPercentageHandler")]
			get {
				// "()I" means no arguments and a Java int result, which is why
				// InvokeVirtualInt32Method is used. The Invoke variant must match the last letter
				// of the signature.
				const string __id = "getBufferedPercentage.()I";
		var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Cached delegate for Java calls into a managed override of ContentView.
		static Delegate? cb_getContentView;
#pragma warning disable 0169
		// Looked up by name through the Register attribute on ContentView; it builds the wrapped
		// delegate once.
		static Delegate GetGetContentViewHandler ()
		{
			if (cb_getContentView == null)
				cb_getContentView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContentView);
			return cb_getContentView;
		}

		// ToLocalJniHandle gives Java a new local reference to the returned view group, and Java
		// owns that reference once this native method returns. The managed wrapper keeps its own
		// reference.
		static IntPtr n_GetContentView (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ContentView);
		}
#pragma warning restore 0169

		// Protected property. The result is typed as ViewGroup whatever its concrete Java class
		// is; callers must cast or check to use a more specific type.
		protected virtual unsafe global::Android.Views.ViewGroup? ContentView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='getContentView' and count(parameter)=0]"
			[Register ("getContentView", "()Landroid/view/ViewGroup;", "GetGetContentViewHandler")]
			get {
				// The descriptor ends in Landroid/view/ViewGroup;. DecorView below has the same
				// descriptor, so only the method name tells them apart.
				const string __id = "getContentView.()Landroid/view/ViewGroup;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Cached delegate for Java calls into a managed override of CurrentPlayState.
		static Delegate? cb_getCurrentPlayState;
#pragma warning disable 0169
		// Connector for getCurrentPlayState. The name must match the Register attribute exactly,
		// or the runtime cannot bind the override.
		static Delegate GetGetCurrentPlayStateHandler ()
		{
			if (cb_getCurrentPlayState == null)
				cb_getCurrentPlayState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentPlayState);
			return cb_getCurrentPlayState;
		}

		// Returns the managed override's int to Java unchanged.
		static int n_GetCurrentPlayState (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CurrentPlayState;
		}
#pragma warning restore 0169

		// Returns Java's int with no mapping or range check on this side. If a managed subclass
		// overrides it, Java callers of getCurrentPlayState get the override's value through the
		// callback above.
		public virtual unsafe int CurrentPlayState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='getCurrentPlayState' and count(parameter)=0]"
			[Register ("getCurrentPlayState", "()I", "GetGetCurrentPlayStateHandler")]
			get {
				// The ids for this getter and getCurrentPlayerState differ only in "Play" versus
				// "Player" and share the signature ()I. Swapping the two strings would silently
				// call the other Java method.
				const string __id = "getCurrentPlayState.()I";
		var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Cached delegate for Java calls into a managed override of CurrentPlayerState.
		static Delegate? cb_getCurrentPlayerState;
#pragma warning disable 0169
		// Connector for getCurrentPlayerState. It is kept separate from the play-state connector
		// because the two Java methods are registered separately.
		static Delegate GetGetCurrentPlayerStateHandler ()
		{
			if (cb_getCurrentPlayerState == null)
				cb_getCurrentPlayerState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentPlayerState);
			return cb_getCurrentPlayerState;
		}

		// Forwards Java's call to the managed property and returns its int.
		static int n_GetCurrentPlayerState (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CurrentPlayerState;
		}
#pragma warning restore 0169

		// A Java getter separate from getCurrentPlayState despite the similar name. It is read on
		// every access and never cached here.
		public virtual unsafe int CurrentPlayerState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='getCurrentPlayerState' and count(parameter)=0]"
			[Register ("getCurrentPlayerState", "()I", "GetGetCurrentPlayerStateHandler")]
			get {
				const string __id = "getCurrentPlayerState.()I";
		var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Cached delegate for Java calls into a managed override of CurrentPosition.
		static Delegate? cb_getCurrentPosition;
#pragma warning disable 0169
		// The delegate type here is Func<IntPtr, IntPtr, long> because Java expects a jlong back.
		// The delegate signature must mirror the JNI descriptor.
		static Delegate GetGetCurrentPositionHandler ()
		{
			if (cb_getCurrentPosition == null)
				cb_getCurrentPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCurrentPosition);
			return cb_getCurrentPosition;
		}

		// Returns the 64-bit value to Java as a jlong, with no conversion.
		static long n_GetCurrentPosition (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CurrentPosition;
		}
#pragma warning restore 0169

		// Java long maps to a 64-bit C# long, so no value is narrowed in either direction.
		public virtual unsafe long CurrentPosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='getCurrentPosition' and count(parameter)=0]"
			[Register ("getCurrentPosition", "()J", "GetGetCurrentPositionHandler")]
			get {
				// "()J" is a Java long, read with InvokeVirtualInt64Method. Using an Int32 call
				// would not match the signature.
				const string __id = "getCurrentPosition.()J";
		var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		// Cached delegate for Java calls into a managed override of DecorView.
		static Delegate? cb_getDecorView;
#pragma warning disable 0169
		// Connector named in DecorView's Register attribute; the delegate is made once.
		static Delegate GetGetDecorViewHandler ()
		{
			if (cb_getDecorView == null)
				cb_getDecorView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDecorView);
			return cb_getDecorView;
		}

		// Like n_GetContentView, it hands Java a new local reference to the view group returned by
		// the override.
		static IntPtr n_GetDecorView (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DecorView);
		}
#pragma warning restore 0169

		// Protected, like ContentView, and resolved the same way. The wrapper owns the call's
		// local reference through TransferLocalRef.
		protected virtual unsafe global::Android.Views.ViewGroup? DecorView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='getDecorView' and count(parameter)=0]"
			[Register ("getDecorView", "()Landroid/view/ViewGroup;", "GetGetDecorViewHandler")]
			get {
				const string __id = "getDecorView.()Landroid/view/ViewGroup;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Cached delegate for Java calls into a managed override of Duration.
		static Delegate? cb_getDuration;
#pragma warning disable 0169
		// Connector for getDuration; the delegate is typed with a long result to match ()J.
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDuration);
			return cb_getDuration;
		}

		// Returns the override's long to Java unchanged.
		static long n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Duration;
		}
#pragma warning restore 0169

		// A Java long passed through exactly as Java returns it. No unit conversion or clamping
		// happens here.
		public virtual unsafe long Duration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='getDuration' and count(parameter)=0]"
			[Register ("getDuration", "()J", "GetGetDurationHandler")]
			get {
				const string __id = "getDuration.()J";
		var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		// Cached delegate for Java calls into a managed override of IsFullScreen.
		static Delegate? cb_isFullScreen;
#pragma warning disable 0169
		// Connector for isFullScreen; the delegate returns bool to match ()Z.
		static Delegate GetIsFullScreenHandler ()
		{
			if (cb_isFullScreen == null)
				cb_isFullScreen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFullScreen);
			return cb_isFullScreen;
		}

		// Returns the override's boolean to Java as a jboolean.
		static bool n_IsFullScreen (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsFullScreen;
		}
#pragma warning restore 0169

		// Each read is a fresh JNI call. Two reads can give different answers if the Java state
		// changes in between, so read once when the value must stay consistent.
		public virtual unsafe bool IsFullScreen {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='isFullScreen' and count(parameter)=0]"
			[Register ("isFullScreen", "()Z", "GetIsFullScreenHandler")]
			get {
				// "()Z" returns a Java boolean, hence InvokeVirtualBooleanMethod.
				const string __id = "isFullScreen.()Z";
		var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Cached delegate for Java calls into a managed override of IsInIdleState.
		static Delegate? cb_isInIdleState;
#pragma warning disable 0169
		// Connector named in the Register attribute of IsInIdleState.
		static Delegate GetIsInIdleStateHandler ()
		{
			if (cb_isInIdleState == null)
				cb_isInIdleState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInIdleState);
			return cb_isInIdleState;
		}

		// Forwards to the protected managed property. The callback can reach it because it is
		// declared inside the class.
		static bool n_IsInIdleState (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsInIdleState;
		}
#pragma warning restore 0169

		// Protected boolean getter. Subclasses may override it, and Java calls of isInIdleState
		// then reach the override through the callback.
		protected virtual unsafe bool IsInIdleState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='isInIdleState' and count(parameter)=0]"
			[Register ("isInIdleState", "()Z", "GetIsInIdleStateHandler")]
			get {
				const string __id = "isInIdleState.()Z";
		var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Cached delegate for Java calls into a managed override of IsInPlaybackState.
		static Delegate? cb_isInPlaybackState;
#pragma warning disable 0169
		// Connector for isInPlaybackState; built on first request.
		static Delegate GetIsInPlaybackStateHandler ()
		{
			if (cb_isInPlaybackState == null)
				cb_isInPlaybackState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInPlaybackState);
			return cb_isInPlaybackState;
		}

		// Returns the managed override's answer to Java.
		static bool n_IsInPlaybackState (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsInPlaybackState;
		}
#pragma warning restore 0169

		// Protected boolean getter, read fresh from Java on every access.
		protected virtual unsafe bool IsInPlaybackState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='isInPlaybackState' and count(parameter)=0]"
			[Register ("isInPlaybackState", "()Z", "GetIsInPlaybackStateHandler")]
			get {
				const string __id = "isInPlaybackState.()Z";
		var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Cached delegate for Java calls into a managed override of IsLocalDataSource.
		static Delegate? cb_isLocalDataSource;
#pragma warning disable 0169
		// Connector for isLocalDataSource.
		static Delegate GetIsLocalDataSourceHandler ()
		{
			if (cb_isLocalDataSource == null)
				cb_isLocalDataSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLocalDataSource);
			return cb_isLocalDataSource;
		}

		// Forwards Java's call to the protected managed property.
		static bool n_IsLocalDataSource (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsLocalDataSource;
		}
#pragma warning restore 0169

		// Protected boolean; this layer gives no meaning to true or false and simply returns what
		// Java reports.
		protected virtual unsafe bool IsLocalDataSource {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='isLocalDataSource' and count(parameter)=0]"
			[Register ("isLocalDataSource", "()Z", "GetIsLocalDataSourceHandler")]
			get {
				const string __id = "isLocalDataSource.()Z";
		var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Cached delegate for Java calls into a managed override of IsPlaying.
		static Delegate? cb_isPlaying;
#pragma warning disable 0169
		// Connector for isPlaying, looked up through the Register attribute.
		static Delegate GetIsPlayingHandler ()
		{
			if (cb_isPlaying == null)
				cb_isPlaying = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPlaying);
			return cb_isPlaying;
		}

		// Returns the override's boolean to Java.
		static bool n_IsPlaying (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsPlaying;
		}
#pragma warning restore 0169

		// Public boolean read from Java on each access. It is not derived from CurrentPlayState on
		// this side.
		public virtual unsafe bool IsPlaying {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='isPlaying' and count(parameter)=0]"
			[Register ("isPlaying", "()Z", "GetIsPlayingHandler")]
			get {
				const string __id = "isPlaying.()Z";
		var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Cached delegate for Java calls into a managed override of IsTinyScreen.
		static Delegate? cb_isTinyScreen;
#pragma warning disable 0169
		// Connector for isTinyScreen.
		static Delegate GetIsTinyScreenHandler ()
		{
			if (cb_isTinyScreen == null)
				cb_isTinyScreen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTinyScreen);
			return cb_isTinyScreen;
		}

		// Forwards Java's call to the managed IsTinyScreen property.
		static bool n_IsTinyScreen (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsTinyScreen;
		}
#pragma warning restore 0169

		// Public boolean read from Java on each access, with no caching here.
		public virtual unsafe bool IsTinyScreen {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='isTinyScreen' and count(parameter)=0]"
			[Register ("isTinyScreen", "()Z", "GetIsTinyScreenHandler")]
			get {
				const string __id = "isTinyScreen.()Z";
		var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Cached delegate for Java calls of isMute into a managed override of the Mute getter.
		static Delegate? cb_isMute;
#pragma warning disable 0169
		// Connector named on the Mute getter's Register attribute.
		static Delegate GetIsMuteHandler ()
		{
			if (cb_isMute == null)
				cb_isMute = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMute);
			return cb_isMute;
		}

		// Forwards Java's isMute call to the managed Mute getter.
		static bool n_IsMute (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Mute;
		}
#pragma warning restore 0169

		// The getter and setter of Mute are separate Java methods, so each has its own cached
		// delegate and connector.
		static Delegate? cb_setMute_Z;
#pragma warning disable 0169
		// Connector named on the Mute setter's Register attribute. It is used only if a subclass
		// overrides the setter.
		static Delegate GetSetMute_ZHandler ()
		{
			if (cb_setMute_Z == null)
				cb_setMute_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetMute_Z);
			return cb_setMute_Z;
		}

		// Java's setMute call on a subclass instance arrives here and is passed to the managed
		// setter. An override of the setter therefore sees calls made from Java as well as from
		// C#.
		static void n_SetMute_Z (IntPtr jnienv, IntPtr native__this, bool isMute)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Mute = isMute;
		}
#pragma warning restore 0169

		// Joins isMute and setMute into one C# property. Each accessor carries its own Register
		// attribute, pointing at its own handler.
		public virtual unsafe bool Mute {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='isMute' and count(parameter)=0]"
			[Register ("isMute", "()Z", "GetIsMuteHandler")]
			get {
				// Getter id: no arguments and a Java boolean result.
				const string __id = "isMute.()Z";
		var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='setMute' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setMute", "(Z)V", "GetSetMute_ZHandler")]
			set  {
				// "(Z)V" takes one boolean and returns nothing. The value is packed into a
				// one-slot argument block on the stack.
				const string __id = "setMute.(Z)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Cached delegate for Java calls of getSpeed into a managed override.
		static Delegate? cb_getSpeed;
#pragma warning disable 0169
		// Connector for getSpeed; the delegate returns float to match ()F.
		static Delegate GetGetSpeedHandler ()
		{
			if (cb_getSpeed == null)
				cb_getSpeed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetSpeed);
			return cb_getSpeed;
		}

		// Returns the override's float to Java unchanged.
		static float n_GetSpeed (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Speed;
		}
#pragma warning restore 0169

		// Cached delegate for Java calls of setSpeed into a managed override.
		static Delegate? cb_setSpeed_F;
#pragma warning disable 0169
		// Connector named on the Speed setter's Register attribute.
		static Delegate GetSetSpeed_FHandler ()
		{
			if (cb_setSpeed_F == null)
				cb_setSpeed_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetSpeed_F);
			return cb_setSpeed_F;
		}

		// Passes Java's float argument to the managed Speed setter.
		static void n_SetSpeed_F (IntPtr jnienv, IntPtr native__this, float speed)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Speed = speed;
		}
#pragma warning restore 0169

		// Joins getSpeed and setSpeed. The value travels as a 32-bit Java float, with no range
		// check on this side.
		public virtual unsafe float Speed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='getSpeed' and count(parameter)=0]"
			[Register ("getSpeed", "()F", "GetGetSpeedHandler")]
			get {
				// "()F" returns a Java float, read with InvokeVirtualSingleMethod.
				const string __id = "getSpeed.()F";
		var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='setSpeed' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setSpeed", "(F)V", "GetSetSpeed_FHandler")]
			set  {
				// "(F)V": one float in, nothing out. Zero or negative values are passed through
				// unchanged.
				const string __id = "setSpeed.(F)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Cached delegate for Java calls into a managed override of TcpSpeed.
		static Delegate? cb_getTcpSpeed;
#pragma warning disable 0169
		// Connector for getTcpSpeed; its result type is long, to match ()J.
		static Delegate GetGetTcpSpeedHandler ()
		{
			if (cb_getTcpSpeed == null)
				cb_getTcpSpeed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTcpSpeed);
			return cb_getTcpSpeed;
		}

		// Returns the override's long to Java.
		static long n_GetTcpSpeed (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TcpSpeed;
		}
#pragma warning restore 0169

		// Read-only Java long, fetched on every access and passed through without scaling.
		public virtual unsafe long TcpSpeed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='getTcpSpeed' and count(parameter)=0]"
			[Register ("getTcpSpeed", "()J", "GetGetTcpSpeedHandler")]
			get {
				const string __id = "getTcpSpeed.()J";
		var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		// Cached delegate for Java calls into a managed override of AddDisplay.
		static Delegate? cb_addDisplay;
#pragma warning disable 0169
		// Connector for addDisplay; an Action delegate, because the Java method returns void.
		static Delegate GetAddDisplayHandler ()
		{
			if (cb_addDisplay == null)
				cb_addDisplay = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddDisplay);
			return cb_addDisplay;
		}

		// Java enters here when a subclass overrides AddDisplay; the override then runs in place
		// of the Java body.
		static void n_AddDisplay (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AddDisplay ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='addDisplay' and count(parameter)=0]"
		[Register ("addDisplay", "()V", "GetAddDisplayHandler")]
		protected virtual unsafe void AddDisplay ()
		{
			// A zero-argument Java method is invoked by passing null as the argument pointer.
			const string __id = "addDisplay.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Cached delegate for Java calls into a managed override of AddOnStateChangeListener. Its
		// long name is built from the JNI parameter type, so the overloads of different methods
		// never clash.
		static Delegate? cb_addOnStateChangeListener_Lcom_solnonor_videoplayer_player_VideoView_OnStateChangeListener_;
#pragma warning disable 0169
		// Connector named in the Register attribute below. It must keep this exact spelling,
		// because the runtime resolves it by string.
		static Delegate GetAddOnStateChangeListener_Lcom_solnonor_videoplayer_player_VideoView_OnStateChangeListener_Handler ()
		{
			if (cb_addOnStateChangeListener_Lcom_solnonor_videoplayer_player_VideoView_OnStateChangeListener_ == null)
				cb_addOnStateChangeListener_Lcom_solnonor_videoplayer_player_VideoView_OnStateChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddOnStateChangeListener_Lcom_solnonor_videoplayer_player_VideoView_OnStateChangeListener_);
			return cb_addOnStateChangeListener_Lcom_solnonor_videoplayer_player_VideoView_OnStateChangeListener_;
		}

		// The target and the listener handle are both turned into managed objects without taking
		// over either reference; Java frees its argument references when this native method
		// returns. A listener implemented in C# comes back as its own managed object; any other
		// listener is wrapped by IOnStateChangeListenerInvoker.
		static void n_AddOnStateChangeListener_Lcom_solnonor_videoplayer_player_VideoView_OnStateChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Solnonor.Videoplayer.Player.VideoView __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solnonor.Videoplayer.Player.VideoView.IOnStateChangeListener? listener = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView.IOnStateChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddOnStateChangeListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='addOnStateChangeListener' and count(parameter)=1 and parameter[1][@type='com.solnonor.videoplayer.player.VideoView.OnStateChangeListener']]"
		[Register ("addOnStateChangeListener", "(Lcom/solnonor/videoplayer/player/VideoView$OnStateChangeListener;)V", "GetAddOnStateChangeListener_Lcom_solnonor_videoplayer_player_VideoView_OnStateChangeListener_Handler")]
		public virtual unsafe void AddOnStateChangeListener (global::Com.Solnonor.Videoplayer.Player.VideoView.IOnStateChangeListener? listener)
		{
			// Used by the PlayStateChanged and PlayerStateChanged add accessors to register their
			// shared listener object, so a managed override here also runs on the first event
			// subscription.
			const string __id = "addOnStateChangeListener.(Lcom/solnonor/videoplayer/player/VideoView$OnStateChangeListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (listener);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the managed listener until the Java call has returned, so its Java peer
				// cannot be released while its handle is in the argument block.
				GC.KeepAlive (listener);
			}
		}

		// Cached delegate for Java calls into a managed override of ClearOnStateChangeListeners.
		static Delegate? cb_clearOnStateChangeListeners;
#pragma warning disable 0169
		// Connector for clearOnStateChangeListeners.
		static Delegate GetClearOnStateChangeListenersHandler ()
		{
			if (cb_clearOnStateChangeListeners == null)
				cb_clearOnStateChangeListeners = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearOnStateChangeListeners);
			return cb_clearOnStateChangeListeners;
		}

		// Forwards Java's call to the managed override.
		static void n_ClearOnStateChangeListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ClearOnStateChangeListeners ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='clearOnStateChangeListeners' and count(parameter)=0]"
		[Register ("clearOnStateChangeListeners", "()V", "GetClearOnStateChangeListenersHandler")]
		public virtual unsafe void ClearOnStateChangeListeners ()
		{
			// Acts on the Java side only. The weak reference the events keep in
			// weak_implementor_AddOnStateChangeListener is not changed by this call.
			const string __id = "clearOnStateChangeListeners.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Cached delegate for Java calls into a managed override of DoScreenShot.
		static Delegate? cb_doScreenShot;
#pragma warning disable 0169
		// Connector for doScreenShot; the delegate returns a handle, because the result is a Java
		// object.
		static Delegate GetDoScreenShotHandler ()
		{
			if (cb_doScreenShot == null)
				cb_doScreenShot = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DoScreenShot);
			return cb_doScreenShot;
		}

		// Turns the override's Bitmap into a new local reference for Java.
		static IntPtr n_DoScreenShot (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DoScreenShot ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='doScreenShot' and count(parameter)=0]"
		[Register ("doScreenShot", "()Landroid/graphics/Bitmap;", "GetDoScreenShotHandler")]
		public virtual unsafe global::Android.Graphics.Bitmap? DoScreenShot ()
		{
			// Returns the Bitmap Java produces, wrapped so that it owns the call's local
			// reference. Disposing the wrapper drops the managed side's hold on it without waiting
			// for collection.
			const string __id = "doScreenShot.()Landroid/graphics/Bitmap;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Cached delegate for Java calls into a managed override of GetVideoSize.
		static Delegate? cb_getVideoSize;
#pragma warning disable 0169
		// Connector for getVideoSize.
		static Delegate GetGetVideoSizeHandler ()
		{
			if (cb_getVideoSize == null)
				cb_getVideoSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVideoSize);
			return cb_getVideoSize;
		}

		// Going the other way, JNIEnv.NewArray builds a new Java int[] from the override's managed
		// array, and Java receives that new local reference.
		static IntPtr n_GetVideoSize (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetVideoSize ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='getVideoSize' and count(parameter)=0]"
		[Register ("getVideoSize", "()[I", "GetGetVideoSizeHandler")]
		public virtual unsafe int [] GetVideoSize ()
		{
			// "()[I" returns a Java int[]. GetArray copies its elements into a new managed int[]
			// and frees the local reference, so writing to the returned array does not change the
			// Java object.
			const string __id = "getVideoSize.()[I";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (int[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		// Cached delegate for Java calls into a managed override of InitPlayer.
		static Delegate? cb_initPlayer;
#pragma warning disable 0169
		// Connector for initPlayer.
		static Delegate GetInitPlayerHandler ()
		{
			if (cb_initPlayer == null)
				cb_initPlayer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InitPlayer);
			return cb_initPlayer;
		}

		// Lets a managed subclass replace initPlayer. Java's own calls to it are sent to the
		// override.
		static void n_InitPlayer (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.InitPlayer ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='initPlayer' and count(parameter)=0]"
		[Register ("initPlayer", "()V", "GetInitPlayerHandler")]
		protected virtual unsafe void InitPlayer ()
		{
			// Protected no-argument call. A subclass override can call base.InitPlayer() to still
			// run the Java implementation.
			const string __id = "initPlayer.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Cached delegate for Java calls into a managed override of InitView.
		static Delegate? cb_initView;
#pragma warning disable 0169
		// Connector for initView.
		static Delegate GetInitViewHandler ()
		{
			if (cb_initView == null)
				cb_initView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InitView);
			return cb_initView;
		}

		// Sends Java's initView call to the managed override. If the Java constructor calls it,
		// that is why the peer must already be bound when construction finishes.
		static void n_InitView (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.InitView ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='initView' and count(parameter)=0]"
		[Register ("initView", "()V", "GetInitViewHandler")]
		protected virtual unsafe void InitView ()
		{
			// Protected no-argument call into Java's initView.
			const string __id = "initView.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Cached delegate for Java calls into a managed override of OnBackPressed.
		static Delegate? cb_onBackPressed;
#pragma warning disable 0169
		// Connector for onBackPressed; the delegate returns bool to match ()Z.
		static Delegate GetOnBackPressedHandler ()
		{
			if (cb_onBackPressed == null)
				cb_onBackPressed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnBackPressed);
			return cb_onBackPressed;
		}

		// Returns the override's boolean to Java.
		static bool n_OnBackPressed (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnBackPressed ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='onBackPressed' and count(parameter)=0]"
		[Register ("onBackPressed", "()Z", "GetOnBackPressedHandler")]
		public virtual unsafe bool OnBackPressed ()
		{
			// Returns whatever boolean the Java method gives; this layer adds no meaning to true
			// or false.
			const string __id = "onBackPressed.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Cached delegate for Java calls into a managed override of OnCompletion.
		static Delegate? cb_onCompletion;
#pragma warning disable 0169
		// Connector for onCompletion.
		static Delegate GetOnCompletionHandler ()
		{
			if (cb_onCompletion == null)
				cb_onCompletion = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCompletion);
			return cb_onCompletion;
		}

		// Java's onCompletion call on a subclass instance is sent to the managed override here.
		static void n_OnCompletion (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnCompletion ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='onCompletion' and count(parameter)=0]"
		[Register ("onCompletion", "()V", "GetOnCompletionHandler")]
		public virtual unsafe void OnCompletion ()
		{
			// Public, parameterless and void, so a null argument pointer is passed.
			const string __id = "onCompletion.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Cached delegate for Java calls into a managed override of OnError.
		static Delegate? cb_onError;
#pragma warning disable 0169
		// Connector for onError.
		static Delegate GetOnErrorHandler ()
		{
			if (cb_onError == null)
				cb_onError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnError);
			return cb_onError;
		}

		// Sends Java's onError call to the managed override.
		static void n_OnError (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnError ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='onError' and count(parameter)=0]"
		[Register ("onError", "()V", "GetOnErrorHandler")]
		public virtual unsafe void OnError ()
		{
			// Takes no arguments, so the Java method receives no error detail from this call.
			const string __id = "onError.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Cached delegate for Java calls into a managed override of OnInfo.
		static Delegate? cb_onInfo_II;
#pragma warning disable 0169
		// Connector for onInfo; an Action of two ints to match (II)V.
		static Delegate GetOnInfo_IIHandler ()
		{
			if (cb_onInfo_II == null)
				cb_onInfo_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnInfo_II);
			return cb_onInfo_II;
		}

		// Both ints arrive by value as separate delegate parameters, in the order of the (II)V
		// signature.
		static void n_OnInfo_II (IntPtr jnienv, IntPtr native__this, int what, int extra)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnInfo (what, extra);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='onInfo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onInfo", "(II)V", "GetOnInfo_IIHandler")]
		public virtual unsafe void OnInfo (int what, int extra)
		{
			// what goes in slot 0 and extra in slot 1. Swapping them would still match (II)V, so
			// nothing would catch a reversed order.
			const string __id = "onInfo.(II)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (what);
			__args [1] = new JniArgumentValue (extra);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Cached delegate for Java calls into a managed override of OnPrepared.
		static Delegate? cb_onPrepared;
#pragma warning disable 0169
		// Connector for onPrepared.
		static Delegate GetOnPreparedHandler ()
		{
			if (cb_onPrepared == null)
				cb_onPrepared = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPrepared);
			return cb_onPrepared;
		}

		// Sends Java's onPrepared call to the managed override.
		static void n_OnPrepared (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnPrepared ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='onPrepared' and count(parameter)=0]"
		[Register ("onPrepared", "()V", "GetOnPreparedHandler")]
		public virtual unsafe void OnPrepared ()
		{
			// Public parameterless void call into Java.
			const string __id = "onPrepared.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Cached delegate for Java calls into a managed override of OnVideoSizeChanged.
		static Delegate? cb_onVideoSizeChanged_II;
#pragma warning disable 0169
		// Connector for onVideoSizeChanged; two int parameters, matching (II)V.
		static Delegate GetOnVideoSizeChanged_IIHandler ()
		{
			if (cb_onVideoSizeChanged_II == null)
				cb_onVideoSizeChanged_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnVideoSizeChanged_II);
			return cb_onVideoSizeChanged_II;
		}

		// Passes Java's width and height to the override, in that order.
		static void n_OnVideoSizeChanged_II (IntPtr jnienv, IntPtr native__this, int videoWidth, int videoHeight)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnVideoSizeChanged (videoWidth, videoHeight);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='onVideoSizeChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onVideoSizeChanged", "(II)V", "GetOnVideoSizeChanged_IIHandler")]
		public virtual unsafe void OnVideoSizeChanged (int videoWidth, int videoHeight)
		{
			// Width is slot 0 and height slot 1. Swapping them would still match (II)V, so a
			// reversed order would not be caught anywhere.
			const string __id = "onVideoSizeChanged.(II)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (videoWidth);
			__args [1] = new JniArgumentValue (videoHeight);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Cached delegate for Java calls into a managed override of Pause.
		static Delegate? cb_pause;
#pragma warning disable 0169
		// Connector for pause.
		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Pause);
			return cb_pause;
		}

		// Sends Java's pause call to the managed override.
		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Pause ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='pause' and count(parameter)=0]"
		[Register ("pause", "()V", "GetPauseHandler")]
		public virtual unsafe void Pause ()
		{
			// Public no-argument call into Java's pause.
			const string __id = "pause.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Cached delegate for Java calls into a managed override of PrepareDataSource.
		static Delegate? cb_prepareDataSource;
#pragma warning disable 0169
		// Connector for prepareDataSource; the delegate returns bool.
		static Delegate GetPrepareDataSourceHandler ()
		{
			if (cb_prepareDataSource == null)
				cb_prepareDataSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_PrepareDataSource);
			return cb_prepareDataSource;
		}

		// Returns the override's boolean to Java.
		static bool n_PrepareDataSource (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PrepareDataSource ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='prepareDataSource' and count(parameter)=0]"
		[Register ("prepareDataSource", "()Z", "GetPrepareDataSourceHandler")]
		protected virtual unsafe bool PrepareDataSource ()
		{
			// Protected; returns the Java boolean without interpreting it.
			const string __id = "prepareDataSource.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Cached delegate for Java calls into a managed override of Release.
		static Delegate? cb_release;
#pragma warning disable 0169
		// Connector for release.
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		// Sends Java's release call to the managed override.
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Release ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			// Calls Java's release. It does not dispose this managed wrapper; the wrapper's own
			// reference stays until it is disposed or collected.
			const string __id = "release.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Cached delegate for Java calls into a managed override of RemoveOnStateChangeListener.
		static Delegate? cb_removeOnStateChangeListener_Lcom_solnonor_videoplayer_player_VideoView_OnStateChangeListener_;
#pragma warning disable 0169
		// Connector named in the Register attribute below; it must match that string exactly.
		static Delegate GetRemoveOnStateChangeListener_Lcom_solnonor_videoplayer_player_VideoView_OnStateChangeListener_Handler ()
		{
			if (cb_removeOnStateChangeListener_Lcom_solnonor_videoplayer_player_VideoView_OnStateChangeListener_ == null)
				cb_removeOnStateChangeListener_Lcom_solnonor_videoplayer_player_VideoView_OnStateChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveOnStateChangeListener_Lcom_solnonor_videoplayer_player_VideoView_OnStateChangeListener_);
			return cb_removeOnStateChangeListener_Lcom_solnonor_videoplayer_player_VideoView_OnStateChangeListener_;
		}

		// Converts the target and the listener without taking over their references, as in the add
		// callback.
		static void n_RemoveOnStateChangeListener_Lcom_solnonor_videoplayer_player_VideoView_OnStateChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Solnonor.Videoplayer.Player.VideoView __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solnonor.Videoplayer.Player.VideoView.IOnStateChangeListener? listener = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView.IOnStateChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveOnStateChangeListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='removeOnStateChangeListener' and count(parameter)=1 and parameter[1][@type='com.solnonor.videoplayer.player.VideoView.OnStateChangeListener']]"
		[Register ("removeOnStateChangeListener", "(Lcom/solnonor/videoplayer/player/VideoView$OnStateChangeListener;)V", "GetRemoveOnStateChangeListener_Lcom_solnonor_videoplayer_player_VideoView_OnStateChangeListener_Handler")]
		public virtual unsafe void RemoveOnStateChangeListener (global::Com.Solnonor.Videoplayer.Player.VideoView.IOnStateChangeListener? listener)
		{
			// Called by the events' remove accessors once the shared listener object has no
			// handlers left, with that same object as the argument.
			const string __id = "removeOnStateChangeListener.(Lcom/solnonor/videoplayer/player/VideoView$OnStateChangeListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (listener);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive until Java has finished with the handle.
				GC.KeepAlive (listener);
			}
		}

		// Cached delegate for Java calls into a managed override of Replay.
		static Delegate? cb_replay_Z;
#pragma warning disable 0169
		// Connector for replay; the delegate takes one bool.
		static Delegate GetReplay_ZHandler ()
		{
			if (cb_replay_Z == null)
				cb_replay_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Replay_Z);
			return cb_replay_Z;
		}

		// Passes Java's resetPosition flag to the override.
		static void n_Replay_Z (IntPtr jnienv, IntPtr native__this, bool resetPosition)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Replay (resetPosition);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='replay' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("replay", "(Z)V", "GetReplay_ZHandler")]
		public virtual unsafe void Replay (bool resetPosition)
		{
			// "(Z)V": resetPosition is sent as a Java boolean in a single slot.
			const string __id = "replay.(Z)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (resetPosition);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Cached delegate for Java calls into a managed override of Resume.
		static Delegate? cb_resume;
#pragma warning disable 0169
		// Connector for resume.
		static Delegate GetResumeHandler ()
		{
			if (cb_resume == null)
				cb_resume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Resume);
			return cb_resume;
		}

		// Sends Java's resume call to the managed override.
		static void n_Resume (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Resume ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='resume' and count(parameter)=0]"
		[Register ("resume", "()V", "GetResumeHandler")]
		public virtual unsafe void Resume ()
		{
			// Public no-argument call into Java's resume.
			const string __id = "resume.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Cached delegate for Java calls into a managed override of SaveProgress.
		static Delegate? cb_saveProgress;
#pragma warning disable 0169
		// Connector for saveProgress.
		static Delegate GetSaveProgressHandler ()
		{
			if (cb_saveProgress == null)
				cb_saveProgress = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SaveProgress);
			return cb_saveProgress;
		}

		// Sends Java's saveProgress call to the protected managed override.
		static void n_SaveProgress (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SaveProgress ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='saveProgress' and count(parameter)=0]"
		[Register ("saveProgress", "()V", "GetSaveProgressHandler")]
		protected virtual unsafe void SaveProgress ()
		{
			// Protected no-argument call into Java.
			const string __id = "saveProgress.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Cached delegate for Java calls into a managed override of SeekTo.
		static Delegate? cb_seekTo_J;
#pragma warning disable 0169
		// Connector for seekTo; the delegate takes a long, to match (J)V.
		static Delegate GetSeekTo_JHandler ()
		{
			if (cb_seekTo_J == null)
				cb_seekTo_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SeekTo_J);
			return cb_seekTo_J;
		}

		// Passes Java's 64-bit position to the override unchanged.
		static void n_SeekTo_J (IntPtr jnienv, IntPtr native__this, long pos)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SeekTo (pos);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='seekTo' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("seekTo", "(J)V", "GetSeekTo_JHandler")]
		public virtual unsafe void SeekTo (long pos)
		{
			// "(J)V" takes a Java long, so the whole 64-bit range of pos is passed.
			// SkipPositionWhenPlay below takes only an int.
			const string __id = "seekTo.(J)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pos);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Cached delegate for Java calls into a managed override of SetAssetFileDescriptor.
		static Delegate? cb_setAssetFileDescriptor_Landroid_content_res_AssetFileDescriptor_;
#pragma warning disable 0169
		// Connector for setAssetFileDescriptor; resolved by this exact name.
		static Delegate GetSetAssetFileDescriptor_Landroid_content_res_AssetFileDescriptor_Handler ()
		{
			if (cb_setAssetFileDescriptor_Landroid_content_res_AssetFileDescriptor_ == null)
				cb_setAssetFileDescriptor_Landroid_content_res_AssetFileDescriptor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAssetFileDescriptor_Landroid_content_res_AssetFileDescriptor_);
			return cb_setAssetFileDescriptor_Landroid_content_res_AssetFileDescriptor_;
		}

		// Wraps Java's descriptor argument without taking over its reference, then calls the
		// override.
		static void n_SetAssetFileDescriptor_Landroid_content_res_AssetFileDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fd)
		{
			global::Com.Solnonor.Videoplayer.Player.VideoView __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Res.AssetFileDescriptor? fd = global::Java.Lang.Object.GetObject<global::Android.Content.Res.AssetFileDescriptor> (native_fd, JniHandleOwnership.DoNotTransfer);
			__this.SetAssetFileDescriptor (fd);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='setAssetFileDescriptor' and count(parameter)=1 and parameter[1][@type='android.content.res.AssetFileDescriptor']]"
		[Register ("setAssetFileDescriptor", "(Landroid/content/res/AssetFileDescriptor;)V", "GetSetAssetFileDescriptor_Landroid_content_res_AssetFileDescriptor_Handler")]
		public virtual unsafe void SetAssetFileDescriptor (global::Android.Content.Res.AssetFileDescriptor? fd)
		{
			// The descriptor is passed as a reference, not copied.
			const string __id = "setAssetFileDescriptor.(Landroid/content/res/AssetFileDescriptor;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (fd);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the managed descriptor wrapper until the Java call returns, so its handle
				// stays valid during the call.
				GC.KeepAlive (fd);
			}
		}

		// Cached delegate for Java calls into a managed override of SetEnableAudioFocus.
		static Delegate? cb_setEnableAudioFocus_Z;
#pragma warning disable 0169
		// Connector for setEnableAudioFocus.
		static Delegate GetSetEnableAudioFocus_ZHandler ()
		{
			if (cb_setEnableAudioFocus_Z == null)
				cb_setEnableAudioFocus_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnableAudioFocus_Z);
			return cb_setEnableAudioFocus_Z;
		}

		// Passes Java's boolean to the override.
		static void n_SetEnableAudioFocus_Z (IntPtr jnienv, IntPtr native__this, bool enableAudioFocus)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetEnableAudioFocus (enableAudioFocus);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='setEnableAudioFocus' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEnableAudioFocus", "(Z)V", "GetSetEnableAudioFocus_ZHandler")]
		public virtual unsafe void SetEnableAudioFocus (bool enableAudioFocus)
		{
			// One boolean in, nothing out. This goes through the Java method, unlike writing
			// MEnableAudioFocus, which stores the field only.
			const string __id = "setEnableAudioFocus.(Z)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enableAudioFocus);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Cached delegate for Java calls into a managed override of SetInitOptions.
		static Delegate? cb_setInitOptions;
#pragma warning disable 0169
		// Connector for setInitOptions.
		static Delegate GetSetInitOptionsHandler ()
		{
			if (cb_setInitOptions == null)
				cb_setInitOptions = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetInitOptions);
			return cb_setInitOptions;
		}

		// Sends Java's call to the protected managed override.
		static void n_SetInitOptions (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetInitOptions ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='setInitOptions' and count(parameter)=0]"
		[Register ("setInitOptions", "()V", "GetSetInitOptionsHandler")]
		protected virtual unsafe void SetInitOptions ()
		{
			// Protected no-argument call. It is separate from SetOptions, which has its own id and
			// connector.
			const string __id = "setInitOptions.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Cached delegate for Java calls into a managed override of SetLooping.
		static Delegate? cb_setLooping_Z;
#pragma warning disable 0169
		// Connector for setLooping.
		static Delegate GetSetLooping_ZHandler ()
		{
			if (cb_setLooping_Z == null)
				cb_setLooping_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLooping_Z);
			return cb_setLooping_Z;
		}

		// Passes Java's looping flag to the override.
		static void n_SetLooping_Z (IntPtr jnienv, IntPtr native__this, bool looping)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetLooping (looping);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='setLooping' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setLooping", "(Z)V", "GetSetLooping_ZHandler")]
		public virtual unsafe void SetLooping (bool looping)
		{
			// Goes through Java's setLooping. Writing MIsLooping directly would store the flag
			// without running this method.
			const string __id = "setLooping.(Z)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (looping);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Cached delegate for Java calls into a managed override of SetMirrorRotation.
		static Delegate? cb_setMirrorRotation_Z;
#pragma warning disable 0169
		// Connector for setMirrorRotation.
		static Delegate GetSetMirrorRotation_ZHandler ()
		{
			if (cb_setMirrorRotation_Z == null)
				cb_setMirrorRotation_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetMirrorRotation_Z);
			return cb_setMirrorRotation_Z;
		}

		// Passes Java's enable flag to the override.
		static void n_SetMirrorRotation_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetMirrorRotation (enable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='setMirrorRotation' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setMirrorRotation", "(Z)V", "GetSetMirrorRotation_ZHandler")]
		public virtual unsafe void SetMirrorRotation (bool enable)
		{
			// One Java boolean in a single-slot block; nothing is returned.
			const string __id = "setMirrorRotation.(Z)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enable);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Cached delegate for Java calls into a managed override of SetOnStateChangeListener.
		static Delegate? cb_setOnStateChangeListener_Lcom_solnonor_videoplayer_player_VideoView_OnStateChangeListener_;
#pragma warning disable 0169
		// Connector named in the Register attribute below.
		static Delegate GetSetOnStateChangeListener_Lcom_solnonor_videoplayer_player_VideoView_OnStateChangeListener_Handler ()
		{
			if (cb_setOnStateChangeListener_Lcom_solnonor_videoplayer_player_VideoView_OnStateChangeListener_ == null)
				cb_setOnStateChangeListener_Lcom_solnonor_videoplayer_player_VideoView_OnStateChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnStateChangeListener_Lcom_solnonor_videoplayer_player_VideoView_OnStateChangeListener_);
			return cb_setOnStateChangeListener_Lcom_solnonor_videoplayer_player_VideoView_OnStateChangeListener_;
		}

		// Wraps both references without taking them over, then calls the managed override.
		static void n_SetOnStateChangeListener_Lcom_solnonor_videoplayer_player_VideoView_OnStateChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Solnonor.Videoplayer.Player.VideoView __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solnonor.Videoplayer.Player.VideoView.IOnStateChangeListener? listener = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView.IOnStateChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnStateChangeListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='setOnStateChangeListener' and count(parameter)=1 and parameter[1][@type='com.solnonor.videoplayer.player.VideoView.OnStateChangeListener']]"
		[Register ("setOnStateChangeListener", "(Lcom/solnonor/videoplayer/player/VideoView$OnStateChangeListener;)V", "GetSetOnStateChangeListener_Lcom_solnonor_videoplayer_player_VideoView_OnStateChangeListener_Handler")]
		public virtual unsafe void SetOnStateChangeListener (global::Com.Solnonor.Videoplayer.Player.VideoView.IOnStateChangeListener? listener)
		{
			// Separate from AddOnStateChangeListener. The events never call it, so a listener set
			// here is independent of PlayStateChanged and PlayerStateChanged subscriptions.
			const string __id = "setOnStateChangeListener.(Lcom/solnonor/videoplayer/player/VideoView$OnStateChangeListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (listener);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive for the duration of the Java call.
				GC.KeepAlive (listener);
			}
		}

		// Cached delegate for Java calls into a managed override of SetOptions.
		static Delegate? cb_setOptions;
#pragma warning disable 0169
		// Connector for setOptions.
		static Delegate GetSetOptionsHandler ()
		{
			if (cb_setOptions == null)
				cb_setOptions = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetOptions);
			return cb_setOptions;
		}

		// Sends Java's setOptions call to the protected managed override.
		static void n_SetOptions (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetOptions ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='setOptions' and count(parameter)=0]"
		[Register ("setOptions", "()V", "GetSetOptionsHandler")]
		protected virtual unsafe void SetOptions ()
		{
			// Protected no-argument call into Java's setOptions.
			const string __id = "setOptions.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Cached delegate for Java calls into a managed override of SetPlayState.
		static Delegate? cb_setPlayState_I;
#pragma warning disable 0169
		// Connector for setPlayState; one int parameter.
		static Delegate GetSetPlayState_IHandler ()
		{
			if (cb_setPlayState_I == null)
				cb_setPlayState_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPlayState_I);
			return cb_setPlayState_I;
		}

		// Passes Java's int to the override without checking it.
		static void n_SetPlayState_I (IntPtr jnienv, IntPtr native__this, int playState)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetPlayState (playState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='setPlayState' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPlayState", "(I)V", "GetSetPlayState_IHandler")]
		protected virtual unsafe void SetPlayState (int playState)
		{
			// The int goes to Java unchecked; nothing here limits it to the State constants
			// declared on this class. Writing MCurrentPlayState instead would store the field
			// without running this method.
			const string __id = "setPlayState.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (playState);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Cached delegate for Java calls into a managed override of SetPlayerBackgroundColor.
		static Delegate? cb_setPlayerBackgroundColor_I;
#pragma warning disable 0169
		// Connector for setPlayerBackgroundColor.
		static Delegate GetSetPlayerBackgroundColor_IHandler ()
		{
			if (cb_setPlayerBackgroundColor_I == null)
				cb_setPlayerBackgroundColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPlayerBackgroundColor_I);
			return cb_setPlayerBackgroundColor_I;
		}

		// Passes Java's color int to the override.
		static void n_SetPlayerBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetPlayerBackgroundColor (color);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='setPlayerBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPlayerBackgroundColor", "(I)V", "GetSetPlayerBackgroundColor_IHandler")]
		public virtual unsafe void SetPlayerBackgroundColor (int color)
		{
			// The colour is a raw 32-bit Java int, passed without any conversion.
			const string __id = "setPlayerBackgroundColor.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (color);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Cached delegate for Java calls into a managed override of SetPlayerFactory.
		static Delegate? cb_setPlayerFactory_Lcom_solnonor_videoplayer_player_PlayerFactory_;
#pragma warning disable 0169
		// Connector for setPlayerFactory.
		static Delegate GetSetPlayerFactory_Lcom_solnonor_videoplayer_player_PlayerFactory_Handler ()
		{
			if (cb_setPlayerFactory_Lcom_solnonor_videoplayer_player_PlayerFactory_ == null)
				cb_setPlayerFactory_Lcom_solnonor_videoplayer_player_PlayerFactory_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlayerFactory_Lcom_solnonor_videoplayer_player_PlayerFactory_);
			return cb_setPlayerFactory_Lcom_solnonor_videoplayer_player_PlayerFactory_;
		}

		// Wraps Java's factory argument without taking over its reference, then calls the
		// override.
		static void n_SetPlayerFactory_Lcom_solnonor_videoplayer_player_PlayerFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerFactory)
		{
			global::Com.Solnonor.Videoplayer.Player.VideoView __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solnonor.Videoplayer.Player.PlayerFactory? playerFactory = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.PlayerFactory> (native_playerFactory, JniHandleOwnership.DoNotTransfer);
			__this.SetPlayerFactory (playerFactory);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='setPlayerFactory' and count(parameter)=1 and parameter[1][@type='com.solnonor.videoplayer.player.PlayerFactory']]"
		[Register ("setPlayerFactory", "(Lcom/solnonor/videoplayer/player/PlayerFactory;)V", "GetSetPlayerFactory_Lcom_solnonor_videoplayer_player_PlayerFactory_Handler")]
		public virtual unsafe void SetPlayerFactory (global::Com.Solnonor.Videoplayer.Player.PlayerFactory? playerFactory)
		{
			// Goes through the Java setter; MPlayerFactory is the raw field and skips whatever
			// this method does.
			const string __id = "setPlayerFactory.(Lcom/solnonor/videoplayer/player/PlayerFactory;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (playerFactory);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the factory wrapper alive until the Java call returns.
				GC.KeepAlive (playerFactory);
			}
		}

		// Cached delegate for Java calls into a managed override of SetPlayerState.
		static Delegate? cb_setPlayerState_I;
#pragma warning disable 0169
		// Connector for setPlayerState. It is distinct from setPlayState, though both take (I)V.
		static Delegate GetSetPlayerState_IHandler ()
		{
			if (cb_setPlayerState_I == null)
				cb_setPlayerState_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPlayerState_I);
			return cb_setPlayerState_I;
		}

		// Passes Java's int to the override.
		static void n_SetPlayerState_I (IntPtr jnienv, IntPtr native__this, int playerState)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetPlayerState (playerState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='setPlayerState' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPlayerState", "(I)V", "GetSetPlayerState_IHandler")]
		protected virtual unsafe void SetPlayerState (int playerState)
		{
			// The ids "setPlayerState" and "setPlayState" share the signature (I)V, so swapping
			// the strings would silently call the other Java method.
			const string __id = "setPlayerState.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (playerState);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Cached delegate for Java calls into a managed override of SetProgressManager.
		static Delegate? cb_setProgressManager_Lcom_solnonor_videoplayer_player_ProgressManager_;
#pragma warning disable 0169
		// Connector for setProgressManager.
		static Delegate GetSetProgressManager_Lcom_solnonor_videoplayer_player_ProgressManager_Handler ()
		{
			if (cb_setProgressManager_Lcom_solnonor_videoplayer_player_ProgressManager_ == null)
				cb_setProgressManager_Lcom_solnonor_videoplayer_player_ProgressManager_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProgressManager_Lcom_solnonor_videoplayer_player_ProgressManager_);
			return cb_setProgressManager_Lcom_solnonor_videoplayer_player_ProgressManager_;
		}

		// Wraps Java's progress manager argument and calls the managed override.
		static void n_SetProgressManager_Lcom_solnonor_videoplayer_player_ProgressManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_progressManager)
		{
			global::Com.Solnonor.Videoplayer.Player.VideoView __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solnonor.Videoplayer.Player.ProgressManager? progressManager = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.ProgressManager> (native_progressManager, JniHandleOwnership.DoNotTransfer);
			__this.SetProgressManager (progressManager);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='setProgressManager' and count(parameter)=1 and parameter[1][@type='com.solnonor.videoplayer.player.ProgressManager']]"
		[Register ("setProgressManager", "(Lcom/solnonor/videoplayer/player/ProgressManager;)V", "GetSetProgressManager_Lcom_solnonor_videoplayer_player_ProgressManager_Handler")]
		public virtual unsafe void SetProgressManager (global::Com.Solnonor.Videoplayer.Player.ProgressManager? progressManager)
		{
			// The manager is passed by reference; no copy is made on either side.
			const string __id = "setProgressManager.(Lcom/solnonor/videoplayer/player/ProgressManager;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (progressManager);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the manager wrapper alive during the call.
				GC.KeepAlive (progressManager);
			}
		}

		// Cached delegate for Java calls into a managed override of SetRenderViewFactory.
		static Delegate? cb_setRenderViewFactory_Lcom_solnonor_videoplayer_render_RenderViewFactory_;
#pragma warning disable 0169
		// Connector for setRenderViewFactory; note the render package in its JNI type, not the
		// player package.
		static Delegate GetSetRenderViewFactory_Lcom_solnonor_videoplayer_render_RenderViewFactory_Handler ()
		{
			if (cb_setRenderViewFactory_Lcom_solnonor_videoplayer_render_RenderViewFactory_ == null)
				cb_setRenderViewFactory_Lcom_solnonor_videoplayer_render_RenderViewFactory_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRenderViewFactory_Lcom_solnonor_videoplayer_render_RenderViewFactory_);
			return cb_setRenderViewFactory_Lcom_solnonor_videoplayer_render_RenderViewFactory_;
		}

		// Wraps Java's factory argument and calls the managed override.
		static void n_SetRenderViewFactory_Lcom_solnonor_videoplayer_render_RenderViewFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderViewFactory)
		{
			global::Com.Solnonor.Videoplayer.Player.VideoView __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solnonor.Videoplayer.Render.RenderViewFactory? renderViewFactory = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Render.RenderViewFactory> (native_renderViewFactory, JniHandleOwnership.DoNotTransfer);
			__this.SetRenderViewFactory (renderViewFactory);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='setRenderViewFactory' and count(parameter)=1 and parameter[1][@type='com.solnonor.videoplayer.render.RenderViewFactory']]"
		[Register ("setRenderViewFactory", "(Lcom/solnonor/videoplayer/render/RenderViewFactory;)V", "GetSetRenderViewFactory_Lcom_solnonor_videoplayer_render_RenderViewFactory_Handler")]
		public virtual unsafe void SetRenderViewFactory (global::Com.Solnonor.Videoplayer.Render.RenderViewFactory? renderViewFactory)
		{
			// Goes through the Java setter. Writing MRenderViewFactory stores the field without
			// running it.
			const string __id = "setRenderViewFactory.(Lcom/solnonor/videoplayer/render/RenderViewFactory;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (renderViewFactory);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the factory wrapper alive during the call.
				GC.KeepAlive (renderViewFactory);
			}
		}

		// Cached delegate for Java calls into a managed override of SetScreenScaleType.
		static Delegate? cb_setScreenScaleType_I;
#pragma warning disable 0169
		// Connector for setScreenScaleType.
		static Delegate GetSetScreenScaleType_IHandler ()
		{
			if (cb_setScreenScaleType_I == null)
				cb_setScreenScaleType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetScreenScaleType_I);
			return cb_setScreenScaleType_I;
		}

		// Passes Java's int to the override without checking it.
		static void n_SetScreenScaleType_I (IntPtr jnienv, IntPtr native__this, int screenScaleType)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetScreenScaleType (screenScaleType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='setScreenScaleType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setScreenScaleType", "(I)V", "GetSetScreenScaleType_IHandler")]
		public virtual unsafe void SetScreenScaleType (int screenScaleType)
		{
			// Passed unchecked as a Java int; nothing here limits it to the ScreenScale constants
			// declared above (0 to 5).
			const string __id = "setScreenScaleType.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (screenScaleType);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Cached delegate for Java calls into a managed override of SetTinyScreenSize.
		static Delegate? cb_setTinyScreenSize_arrayI;
#pragma warning disable 0169
		static Delegate GetSetTinyScreenSize_arrayIHandler ()
		{
			if (cb_setTinyScreenSize_arrayI == null)
				cb_setTinyScreenSize_arrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTinyScreenSize_arrayI);
			return cb_setTinyScreenSize_arrayI;
		}

		// Java's int[] is copied into a managed array before the override runs.
		static void n_SetTinyScreenSize_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_tinyScreenSize)
		{
			global::Com.Solnonor.Videoplayer.Player.VideoView __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int[]? tinyScreenSize = (int[]?) JNIEnv.GetArray (native_tinyScreenSize, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.SetTinyScreenSize (tinyScreenSize);
			// After the override returns, any changes it made to the managed array are copied back
			// into Java's array, so Java sees them. A null array skips the copy.
			if (tinyScreenSize != null)
				JNIEnv.CopyArray (tinyScreenSize, native_tinyScreenSize);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='setTinyScreenSize' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("setTinyScreenSize", "([I)V", "GetSetTinyScreenSize_arrayIHandler")]
		public virtual unsafe void SetTinyScreenSize (int[]? tinyScreenSize)
		{
			const string __id = "setTinyScreenSize.([I)V";
			// NewArray copies the managed elements into a new Java int[], so the Java method works
			// on its own copy. For example, {300, 200} arrives in Java as a two-element array.
			IntPtr native_tinyScreenSize = JNIEnv.NewArray (tinyScreenSize);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tinyScreenSize);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back keeps both sides equal: if Java changed elements during the call, the
				// caller's managed array receives them before the temporary Java array is deleted.
				if (tinyScreenSize != null) {
					JNIEnv.CopyArray (native_tinyScreenSize, tinyScreenSize);
					JNIEnv.DeleteLocalRef (native_tinyScreenSize);
					global::System.GC.KeepAlive (tinyScreenSize);
				}
			}
		}

		// Cached delegate for Java calls into a managed override of the one-argument SetUrl.
		static Delegate? cb_setUrl_Ljava_lang_String_;
#pragma warning disable 0169
		// Connector for setUrl(String). The two-argument overload has its own field and connector,
		// because Java tells them apart by signature.
		static Delegate GetSetUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setUrl_Ljava_lang_String_ == null)
				cb_setUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUrl_Ljava_lang_String_);
			return cb_setUrl_Ljava_lang_String_;
		}

		// Converts Java's string argument to managed code, then calls the override.
		static void n_SetUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Com.Solnonor.Videoplayer.Player.VideoView __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java characters into a managed string. DoNotTransfer leaves the
			// argument reference to Java.
			string? url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.SetUrl (url);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='setUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setUrl", "(Ljava/lang/String;)V", "GetSetUrl_Ljava_lang_String_Handler")]
		public virtual unsafe void SetUrl (string? url)
		{
			const string __id = "setUrl.(Ljava/lang/String;)V";
			// NewString makes a temporary Java string holding a copy of url.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the temporary string reference after the call; if Java stored the
				// string, that stored reference keeps it alive.
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Cached delegate for Java calls into a managed override of the two-argument SetUrl.
		static Delegate? cb_setUrl_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		// Connector for setUrl(String, Map); an Action of four handles: environment, target, url
		// and headers.
		static Delegate GetSetUrl_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_setUrl_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_setUrl_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUrl_Ljava_lang_String_Ljava_util_Map_);
			return cb_setUrl_Ljava_lang_String_Ljava_util_Map_;
		}

		// Converts both Java arguments to managed objects before calling the override.
		static void n_SetUrl_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_headers)
		{
			global::Com.Solnonor.Videoplayer.Player.VideoView __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary.FromJniHandle presents the Java Map as an IDictionary<string, string>
			// for the override.
			global::System.Collections.Generic.IDictionary<string, string>? headers = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_headers, JniHandleOwnership.DoNotTransfer);
			__this.SetUrl (url, headers);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='setUrl' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("setUrl", "(Ljava/lang/String;Ljava/util/Map;)V", "GetSetUrl_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe void SetUrl (string? url, global::System.Collections.Generic.IDictionary<string, string>? headers)
		{
			// The signature drops the Map's generic types, as JNI signatures do, so any
			// java.util.Map is accepted here.
			const string __id = "setUrl.(Ljava/lang/String;Ljava/util/Map;)V";
			IntPtr native_url = JNIEnv.NewString (url);
			// Converts the dictionary into a Java Map local reference for the call.
			IntPtr native_headers = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (headers);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_headers);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both temporary references, the string and the map, are deleted once Java
				// returns.
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_headers);
				GC.KeepAlive (headers);
			}
		}

		// Cached delegate for Java calls into a managed override of SetVideoController.
		static Delegate? cb_setVideoController_Lcom_solnonor_videoplayer_controller_BaseVideoController_;
#pragma warning disable 0169
		// Connector for setVideoController; the parameter type is the controller package's
		// BaseVideoController.
		static Delegate GetSetVideoController_Lcom_solnonor_videoplayer_controller_BaseVideoController_Handler ()
		{
			if (cb_setVideoController_Lcom_solnonor_videoplayer_controller_BaseVideoController_ == null)
				cb_setVideoController_Lcom_solnonor_videoplayer_controller_BaseVideoController_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVideoController_Lcom_solnonor_videoplayer_controller_BaseVideoController_);
			return cb_setVideoController_Lcom_solnonor_videoplayer_controller_BaseVideoController_;
		}

		// Wraps Java's controller argument without taking over its reference, then calls the
		// override.
		static void n_SetVideoController_Lcom_solnonor_videoplayer_controller_BaseVideoController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaController)
		{
			global::Com.Solnonor.Videoplayer.Player.VideoView __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solnonor.Videoplayer.Controller.BaseVideoController? mediaController = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (native_mediaController, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoController (mediaController);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='setVideoController' and count(parameter)=1 and parameter[1][@type='com.solnonor.videoplayer.controller.BaseVideoController']]"
		[Register ("setVideoController", "(Lcom/solnonor/videoplayer/controller/BaseVideoController;)V", "GetSetVideoController_Lcom_solnonor_videoplayer_controller_BaseVideoController_Handler")]
		public virtual unsafe void SetVideoController (global::Com.Solnonor.Videoplayer.Controller.BaseVideoController? mediaController)
		{
			// The controller is passed by reference. Writing MVideoController instead stores the
			// field without running this method.
			const string __id = "setVideoController.(Lcom/solnonor/videoplayer/controller/BaseVideoController;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (mediaController);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the controller wrapper alive until the Java call returns.
				GC.KeepAlive (mediaController);
			}
		}

		// Cached delegate for Java calls into a managed override of SetVolume.
		static Delegate? cb_setVolume_FF;
#pragma warning disable 0169
		// Connector for setVolume; two float parameters, matching (FF)V.
		static Delegate GetSetVolume_FFHandler ()
		{
			if (cb_setVolume_FF == null)
				cb_setVolume_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_SetVolume_FF);
			return cb_setVolume_FF;
		}

		// Passes both floats to the override in Java's order.
		static void n_SetVolume_FF (IntPtr jnienv, IntPtr native__this, float v1, float v2)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetVolume (v1, v2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='setVolume' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("setVolume", "(FF)V", "GetSetVolume_FFHandler")]
		public virtual unsafe void SetVolume (float v1, float v2)
		{
			// v1 goes in slot 0 and v2 in slot 1. Swapping them would still match (FF)V, so a
			// reversed order would not be caught.
			const string __id = "setVolume.(FF)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (v1);
			__args [1] = new JniArgumentValue (v2);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Cached delegate for Java calls into a managed override of ShowNetWarning.
		static Delegate? cb_showNetWarning;
#pragma warning disable 0169
		// Connector for showNetWarning.
		static Delegate GetShowNetWarningHandler ()
		{
			if (cb_showNetWarning == null)
				cb_showNetWarning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShowNetWarning);
			return cb_showNetWarning;
		}

		// Returns the override's boolean to Java.
		static bool n_ShowNetWarning (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ShowNetWarning ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='showNetWarning' and count(parameter)=0]"
		[Register ("showNetWarning", "()Z", "GetShowNetWarningHandler")]
		protected virtual unsafe bool ShowNetWarning ()
		{
			// Protected; returns Java's boolean unchanged.
			const string __id = "showNetWarning.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Cached delegate for Java calls into a managed override of SkipPositionWhenPlay.
		static Delegate? cb_skipPositionWhenPlay_I;
#pragma warning disable 0169
		// Connector for skipPositionWhenPlay; one int parameter.
		static Delegate GetSkipPositionWhenPlay_IHandler ()
		{
			if (cb_skipPositionWhenPlay_I == null)
				cb_skipPositionWhenPlay_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SkipPositionWhenPlay_I);
			return cb_skipPositionWhenPlay_I;
		}

		// Passes Java's int position to the override.
		static void n_SkipPositionWhenPlay_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SkipPositionWhenPlay (position);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='skipPositionWhenPlay' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("skipPositionWhenPlay", "(I)V", "GetSkipPositionWhenPlay_IHandler")]
		public virtual unsafe void SkipPositionWhenPlay (int position)
		{
			// "(I)V" takes a 32-bit Java int. Positions above 2,147,483,647 cannot be given here,
			// unlike SeekTo, which takes a long.
			const string __id = "skipPositionWhenPlay.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (position);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Cached delegate for Java calls into a managed override of Start.
		static Delegate? cb_start;
#pragma warning disable 0169
		// Connector for start.
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Start);
			return cb_start;
		}

		// Sends Java's start call to the managed override.
		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Start ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "GetStartHandler")]
		public virtual unsafe void Start ()
		{
			// Public no-argument call into Java's start.
			const string __id = "start.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Cached delegate for Java calls into a managed override of StartFullScreen.
		static Delegate? cb_startFullScreen;
#pragma warning disable 0169
		// Connector for startFullScreen.
		static Delegate GetStartFullScreenHandler ()
		{
			if (cb_startFullScreen == null)
				cb_startFullScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartFullScreen);
			return cb_startFullScreen;
		}

		// Sends Java's call to the managed override.
		static void n_StartFullScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StartFullScreen ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='startFullScreen' and count(parameter)=0]"
		[Register ("startFullScreen", "()V", "GetStartFullScreenHandler")]
		public virtual unsafe void StartFullScreen ()
		{
			// Goes through the Java method; setting MIsFullScreen only changes the stored flag and
			// does not run this.
			const string __id = "startFullScreen.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Cached delegate for Java calls into a managed override of StartInPlaybackState.
		static Delegate? cb_startInPlaybackState;
#pragma warning disable 0169
		// Connector for startInPlaybackState.
		static Delegate GetStartInPlaybackStateHandler ()
		{
			if (cb_startInPlaybackState == null)
				cb_startInPlaybackState = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartInPlaybackState);
			return cb_startInPlaybackState;
		}

		// Sends Java's call to the protected managed override.
		static void n_StartInPlaybackState (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StartInPlaybackState ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='startInPlaybackState' and count(parameter)=0]"
		[Register ("startInPlaybackState", "()V", "GetStartInPlaybackStateHandler")]
		protected virtual unsafe void StartInPlaybackState ()
		{
			// Protected no-argument call into Java.
			const string __id = "startInPlaybackState.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Cached delegate for Java calls into a managed override of StartPlay.
		static Delegate? cb_startPlay;
#pragma warning disable 0169
		// Connector for startPlay; the delegate returns bool.
		static Delegate GetStartPlayHandler ()
		{
			if (cb_startPlay == null)
				cb_startPlay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StartPlay);
			return cb_startPlay;
		}

		// Returns the override's boolean to Java.
		static bool n_StartPlay (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StartPlay ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='startPlay' and count(parameter)=0]"
		[Register ("startPlay", "()Z", "GetStartPlayHandler")]
		protected virtual unsafe bool StartPlay ()
		{
			// Protected; returns Java's boolean without interpreting it.
			const string __id = "startPlay.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Cached delegate for Java calls into a managed override of StartPrepare.
		static Delegate? cb_startPrepare_Z;
#pragma warning disable 0169
		// Connector for startPrepare; one bool parameter.
		static Delegate GetStartPrepare_ZHandler ()
		{
			if (cb_startPrepare_Z == null)
				cb_startPrepare_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_StartPrepare_Z);
			return cb_startPrepare_Z;
		}

		// Passes Java's reset flag to the override.
		static void n_StartPrepare_Z (IntPtr jnienv, IntPtr native__this, bool reset)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StartPrepare (reset);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='startPrepare' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("startPrepare", "(Z)V", "GetStartPrepare_ZHandler")]
		protected virtual unsafe void StartPrepare (bool reset)
		{
			// One boolean in a single-slot argument block.
			const string __id = "startPrepare.(Z)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (reset);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Cached delegate for Java calls into a managed override of StartTinyScreen.
		static Delegate? cb_startTinyScreen;
#pragma warning disable 0169
		// Connector for startTinyScreen.
		static Delegate GetStartTinyScreenHandler ()
		{
			if (cb_startTinyScreen == null)
				cb_startTinyScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartTinyScreen);
			return cb_startTinyScreen;
		}

		// Sends Java's call to the managed override.
		static void n_StartTinyScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StartTinyScreen ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='startTinyScreen' and count(parameter)=0]"
		[Register ("startTinyScreen", "()V", "GetStartTinyScreenHandler")]
		public virtual unsafe void StartTinyScreen ()
		{
			// Public no-argument call into Java's startTinyScreen.
			const string __id = "startTinyScreen.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Cached delegate for Java calls into a managed override of StopFullScreen.
		static Delegate? cb_stopFullScreen;
#pragma warning disable 0169
		// Connector for stopFullScreen.
		static Delegate GetStopFullScreenHandler ()
		{
			if (cb_stopFullScreen == null)
				cb_stopFullScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopFullScreen);
			return cb_stopFullScreen;
		}

		// Sends Java's call to the managed override.
		static void n_StopFullScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StopFullScreen ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='stopFullScreen' and count(parameter)=0]"
		[Register ("stopFullScreen", "()V", "GetStopFullScreenHandler")]
		public virtual unsafe void StopFullScreen ()
		{
			// Public no-argument call into Java's stopFullScreen.
			const string __id = "stopFullScreen.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Cached delegate for Java calls into a managed override of StopTinyScreen.
		static Delegate? cb_stopTinyScreen;
#pragma warning disable 0169
		// Connector for stopTinyScreen.
		static Delegate GetStopTinyScreenHandler ()
		{
			if (cb_stopTinyScreen == null)
				cb_stopTinyScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopTinyScreen);
			return cb_stopTinyScreen;
		}

		// Sends Java's call to the managed override.
		static void n_StopTinyScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StopTinyScreen ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/method[@name='stopTinyScreen' and count(parameter)=0]"
		[Register ("stopTinyScreen", "()V", "GetStopTinyScreenHandler")]
		public virtual unsafe void StopTinyScreen ()
		{
			// Public no-argument call into Java's stopTinyScreen.
			const string __id = "stopTinyScreen.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}


#pragma warning disable 0649
		// A managed-only event. Its handlers are held by a shared listener object that is
		// registered with Java through AddOnStateChangeListener.
		public event global::System.EventHandler<PlayStateChangedEventArgs>? PlayStateChanged {
			add {
				// If the weak reference still points to a live implementor, the handler is added
				// to it. Otherwise a new one is made with
				// __CreateIOnStateChangeListenerImplementor, registered through
				// AddOnStateChangeListener and stored in the weak reference. Example: subscribing
				// to PlayStateChanged and then to PlayerStateChanged registers one Java listener,
				// not two.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solnonor.Videoplayer.Player.VideoView.IOnStateChangeListener, global::Com.Solnonor.Videoplayer.Player.VideoView.IOnStateChangeListenerImplementor> (
						ref weak_implementor_AddOnStateChangeListener,
						__CreateIOnStateChangeListenerImplementor,
						AddOnStateChangeListener,
						__h => __h.OnPlayStateChangedHandler += value);
			}
			// Unsubscribing removes the handler from the shared implementor.
			remove {
				// When __IsEmpty reports no handlers on either event, the implementor is
				// unregistered through RemoveOnStateChangeListener; while handlers remain, it
				// stays registered.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solnonor.Videoplayer.Player.VideoView.IOnStateChangeListener, global::Com.Solnonor.Videoplayer.Player.VideoView.IOnStateChangeListenerImplementor> (
						ref weak_implementor_AddOnStateChangeListener,
						global::Com.Solnonor.Videoplayer.Player.VideoView.IOnStateChangeListenerImplementor.__IsEmpty,
						__v => RemoveOnStateChangeListener (__v),
						__h => __h.OnPlayStateChangedHandler -= value);
			}
		}
#pragma warning restore 0649

		// Weak reference to the single IOnStateChangeListenerImplementor shared by both events.
		// Despite its name, PlayerStateChanged uses it too, and only the event accessors read or
		// write it.
		WeakReference? weak_implementor_AddOnStateChangeListener;

		WeakReference? weak_implementor_SetOnStateChangeListener;

		// Factory handed to EventHelper. Passing `this` makes the VideoView the sender of every
		// event raised through the implementor.
		IOnStateChangeListenerImplementor __CreateIOnStateChangeListenerImplementor ()
		{
			return new IOnStateChangeListenerImplementor (this);
		}

#pragma warning disable 0649
		// Same mechanism as PlayStateChanged, on the same weak reference and the same implementor;
		// only the handler field it changes is different.
		public event global::System.EventHandler<PlayerStateChangedEventArgs>? PlayerStateChanged {
			add {
				// If PlayStateChanged already registered the implementor, this only adds the
				// handler and does not call AddOnStateChangeListener again.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solnonor.Videoplayer.Player.VideoView.IOnStateChangeListener, global::Com.Solnonor.Videoplayer.Player.VideoView.IOnStateChangeListenerImplementor> (
						ref weak_implementor_AddOnStateChangeListener,
						__CreateIOnStateChangeListenerImplementor,
						AddOnStateChangeListener,
						__h => __h.OnPlayerStateChangedHandler += value);
			}
			// Removing the last PlayerStateChanged handler leaves the listener registered while
			// PlayStateChanged still has handlers, because __IsEmpty checks both fields.
			remove {
				// The remove lambda calls RemoveOnStateChangeListener with the implementor itself,
				// the same object that was added.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solnonor.Videoplayer.Player.VideoView.IOnStateChangeListener, global::Com.Solnonor.Videoplayer.Player.VideoView.IOnStateChangeListenerImplementor> (
						ref weak_implementor_AddOnStateChangeListener,
						global::Com.Solnonor.Videoplayer.Player.VideoView.IOnStateChangeListenerImplementor.__IsEmpty,
						__v => RemoveOnStateChangeListener (__v),
						__h => __h.OnPlayerStateChangedHandler -= value);
			}
		}
#pragma warning restore 0649

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='mAssetFileDescriptor']"
		[Register ("mAssetFileDescriptor")]
		protected global::Android.Content.Res.AssetFileDescriptor? MAssetFileDescriptor {
			// Reads the raw Java field, bypassing any getter. Each read returns a wrapper that
			// owns the call's local reference.
			get {
				const string __id = "mAssetFileDescriptor.Landroid/content/res/AssetFileDescriptor;";
		var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Res.AssetFileDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Stores the descriptor without calling setAssetFileDescriptor, so anything that
			// method does besides storing it is skipped.
			set {
				const string __id = "mAssetFileDescriptor.Landroid/content/res/AssetFileDescriptor;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='mAudioFocusHelper']"
		[Register ("mAudioFocusHelper")]
		protected global::Com.Solnonor.Videoplayer.Player.AudioFocusHelper? MAudioFocusHelper {
			// Raw field read of the audio focus helper; the wrapper is typed as AudioFocusHelper.
			get {
				const string __id = "mAudioFocusHelper.Lcom/solnonor/videoplayer/player/AudioFocusHelper;";
		var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.AudioFocusHelper> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the Java field's helper reference. The temporary local reference is deleted
			// in finally, whether or not the store succeeds.
			set {
				const string __id = "mAudioFocusHelper.Lcom/solnonor/videoplayer/player/AudioFocusHelper;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='mCurrentPlayState']"
		[Register ("mCurrentPlayState")]
		protected int MCurrentPlayState {
			// Primitive field: GetInt32Value returns the int directly, with no references to
			// manage.
			get {
				const string __id = "mCurrentPlayState.I";

				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Writes the field only. SetPlayState is a separate method and is not run by this
			// write.
			set {
				const string __id = "mCurrentPlayState.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='mCurrentPlayerState']"
		[Register ("mCurrentPlayerState")]
		protected int MCurrentPlayerState {
			// Separate int field from mCurrentPlayState, read the same way. Its id differs only by
			// "Player".
			get {
				const string __id = "mCurrentPlayerState.I";

				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Stores the int without running SetPlayerState.
			set {
				const string __id = "mCurrentPlayerState.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='mCurrentPosition']"
		[Register ("mCurrentPosition")]
		protected long MCurrentPosition {
			// "J" in the id marks a Java long, so GetInt64Value is used.
			get {
				const string __id = "mCurrentPosition.J";

				return _members.InstanceFields.GetInt64Value (__id, this);
			}
			// Stores the 64-bit position into the field without calling SeekTo.
			set {
				const string __id = "mCurrentPosition.J";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='mCurrentScreenScaleType']"
		[Register ("mCurrentScreenScaleType")]
		protected int MCurrentScreenScaleType {
			// Raw int field; the value read here is whatever the Java object holds, with no
			// mapping to the ScreenScale constants.
			get {
				const string __id = "mCurrentScreenScaleType.I";

				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Stores the int without calling SetScreenScaleType.
			set {
				const string __id = "mCurrentScreenScaleType.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='mEnableAudioFocus']"
		[Register ("mEnableAudioFocus")]
		protected bool MEnableAudioFocus {
			// Raw boolean field read with GetBooleanValue.
			get {
				const string __id = "mEnableAudioFocus.Z";

				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			// Stores the flag without calling SetEnableAudioFocus.
			set {
				const string __id = "mEnableAudioFocus.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='mHeaders']"
		[Register ("mHeaders")]
		protected global::System.Collections.IDictionary? MHeaders {
			// Exposed as a non-generic IDictionary, unlike the IDictionary<string, string> taken
			// by SetUrl, so keys and values come back typed as object.
			get {
				const string __id = "mHeaders.Ljava/util/Map;";
		var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Converts the dictionary to a Java Map local reference before storing it, and deletes
			// that reference afterwards.
			set {
				const string __id = "mHeaders.Ljava/util/Map;";
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='mIsFullScreen']"
		[Register ("mIsFullScreen")]
		protected bool MIsFullScreen {
			// Raw boolean field. Reading it does not call isFullScreen.
			get {
				const string __id = "mIsFullScreen.Z";

				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			// Writing only changes the stored flag; StartFullScreen and StopFullScreen are not
			// called.
			set {
				const string __id = "mIsFullScreen.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='mIsLooping']"
		[Register ("mIsLooping")]
		protected bool MIsLooping {
			// Raw boolean field for looping.
			get {
				const string __id = "mIsLooping.Z";

				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			// Stores the flag without calling SetLooping.
			set {
				const string __id = "mIsLooping.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='mIsMute']"
		[Register ("mIsMute")]
		protected bool MIsMute {
			// Raw boolean field. The Mute property calls isMute and setMute instead of touching
			// this field.
			get {
				const string __id = "mIsMute.Z";

				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			// Writing MIsMute changes only the stored field and does not run setMute, so whatever
			// setMute does besides storing the flag is skipped.
			set {
				const string __id = "mIsMute.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='mIsTinyScreen']"
		[Register ("mIsTinyScreen")]
		protected bool MIsTinyScreen {
			// Raw boolean field. Reading it does not call isTinyScreen.
			get {
				const string __id = "mIsTinyScreen.Z";

				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			// Stores the flag without calling StartTinyScreen or StopTinyScreen.
			set {
				const string __id = "mIsTinyScreen.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='mMediaPlayer']"
		[Register ("mMediaPlayer")]
		protected global::Com.Solnonor.Videoplayer.Player.AbstractPlayer? MMediaPlayer {
			// Wrapped as AbstractPlayer whatever the concrete Java player class is; a more
			// specific type needs a cast or check.
			get {
				const string __id = "mMediaPlayer.Lcom/solnonor/videoplayer/player/AbstractPlayer;";
		var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the Java field's player reference directly, with no Release or other call
			// on the previous player.
			set {
				const string __id = "mMediaPlayer.Lcom/solnonor/videoplayer/player/AbstractPlayer;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='mOnStateChangeListeners']"
		[Register ("mOnStateChangeListeners")]
		protected global::System.Collections.IList? MOnStateChangeListeners {
			// JavaList.FromJniHandle presents the Java List as a non-generic IList, so elements
			// come back typed as object.
			get {
				const string __id = "mOnStateChangeListeners.Ljava/util/List;";
		var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Converts the list to a Java List local reference, stores it, and deletes the
			// temporary reference.
			set {
				const string __id = "mOnStateChangeListeners.Ljava/util/List;";
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='mPlayerContainer']"
		[Register ("mPlayerContainer")]
		protected global::Android.Widget.FrameLayout? MPlayerContainer {
			// Raw field holding a FrameLayout.
			get {
				const string __id = "mPlayerContainer.Landroid/widget/FrameLayout;";
		var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.FrameLayout> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Stores the container reference; the view hierarchy is not changed by this write.
			set {
				const string __id = "mPlayerContainer.Landroid/widget/FrameLayout;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='mPlayerFactory']"
		[Register ("mPlayerFactory")]
		protected global::Com.Solnonor.Videoplayer.Player.PlayerFactory? MPlayerFactory {
			// Raw factory field. SetPlayerFactory is the method path, and this read does not call
			// any getter.
			get {
				const string __id = "mPlayerFactory.Lcom/solnonor/videoplayer/player/PlayerFactory;";
		var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.PlayerFactory> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Stores the factory without running SetPlayerFactory.
			set {
				const string __id = "mPlayerFactory.Lcom/solnonor/videoplayer/player/PlayerFactory;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='mProgressManager']"
		[Register ("mProgressManager")]
		protected global::Com.Solnonor.Videoplayer.Player.ProgressManager? MProgressManager {
			// Raw field for the progress manager.
			get {
				const string __id = "mProgressManager.Lcom/solnonor/videoplayer/player/ProgressManager;";
		var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.ProgressManager> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Stores the manager without running SetProgressManager.
			set {
				const string __id = "mProgressManager.Lcom/solnonor/videoplayer/player/ProgressManager;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='mTinyScreenSize']"
		[Register ("mTinyScreenSize")]
		protected global::System.Collections.Generic.IList<int>? MTinyScreenSize {
			// Exposed as IList<int> through JavaArray<int>, while SetTinyScreenSize takes a plain
			// int[]; the two paths use different conversions.
			get {
				const string __id = "mTinyScreenSize.[I";
		var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Converts the list to a Java int[] local reference for the store and deletes that
			// reference afterwards.
			set {
				const string __id = "mTinyScreenSize.[I";
				IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='mUrl']"
		[Register ("mUrl")]
		protected string? MUrl {
			// GetString copies the Java string into a managed string and releases the local
			// reference.
			get {
				const string __id = "mUrl.Ljava/lang/String;";
		var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// NewString makes a temporary Java string for the store. Once stored, the field keeps
			// that string alive after the local reference is deleted. This write does not call
			// SetUrl.
			set {
				const string __id = "mUrl.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='mVideoController']"
		[Register ("mVideoController")]
		protected global::Com.Solnonor.Videoplayer.Controller.BaseVideoController? MVideoController {
			// Raw controller field, wrapped as BaseVideoController.
			get {
				const string __id = "mVideoController.Lcom/solnonor/videoplayer/controller/BaseVideoController;";
		var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Stores the controller without running SetVideoController.
			set {
				const string __id = "mVideoController.Lcom/solnonor/videoplayer/controller/BaseVideoController;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView']/field[@name='mVideoSize']"
		[Register ("mVideoSize")]
		protected global::System.Collections.Generic.IList<int>? MVideoSize {
			// Raw int[] field exposed as IList<int>. GetVideoSize is the method path and returns a
			// copied int[] instead.
			get {
				const string __id = "mVideoSize.[I";
		var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Converts the list to a Java int[] local reference for the store and deletes it
			// afterwards.
			set {
				const string __id = "mVideoSize.[I";
				IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		[global::Android.Runtime.Register ("com/solnonor/videoplayer/player/VideoView$OnStateChangeListener", DoNotGenerateAcw=true)]
		internal class IOnStateChangeListenerInvoker : global::Java.Lang.Object, IOnStateChangeListener {

			/// <summary>
			/// Member table bound to the interface's JNI name. It supplies java_class_ref, which
			/// Validate checks against.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solnonor/videoplayer/player/VideoView$OnStateChangeListener", typeof (IOnStateChangeListenerInvoker));

			/// <summary>
			/// Class handle for the interface itself, used only for the instance check in Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Lets runtime helpers use the interface's member table for this wrapper.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the wrapped object's concrete class, captured in the constructor, and not
			/// the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type paired with ThresholdClass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete class. It is created in the
			/// constructor, deleted in Dispose, and used to look up method ids.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Hides the inherited GetObject. It returns the registered managed peer if one exists,
			/// or a wrapper typed as the interface.
			/// </summary>
			public static new IOnStateChangeListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				// Passing `transfer` through lets the caller decide whether the handle's reference
				// is taken over.
				return global::Java.Lang.Object.GetObject<IOnStateChangeListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, as its argument, so a handle of the wrong Java
			/// type is rejected before any wrapper state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// The exception message names the handle's actual Java class next to the expected
				// interface, so a wrong cast can be traced.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.solnonor.videoplayer.player.VideoView.OnStateChangeListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class reference once and then zeroes it, so a second Dispose does not
			/// delete it again. The base then releases the object reference.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnStateChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is turned into a global one so that
				// class_ref outlives this call, and the local one is deleted straight away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate used when a managed class implementing IOnStateChangeListener is
			/// registered with Java. The interface's Register connector points here.
			/// </summary>
			static Delegate? cb_onPlayStateChanged_I;
#pragma warning disable 0169
			/// <summary>
			/// Built on first request and then reused for every implementing type that is
			/// registered.
			/// </summary>
			static Delegate GetOnPlayStateChanged_IHandler ()
			{
				if (cb_onPlayStateChanged_I == null)
					cb_onPlayStateChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnPlayStateChanged_I);
				return cb_onPlayStateChanged_I;
			}

			/// <summary>
			/// Finds the managed implementation behind native__this and calls its interface method
			/// with Java's int.
			/// </summary>
			static void n_OnPlayStateChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Solnonor.Videoplayer.Player.VideoView.IOnStateChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView.IOnStateChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnPlayStateChanged (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method id cached per invoker on first call. It is looked up on the object's concrete
			/// class, so it resolves to that class's method.
			/// </summary>
			IntPtr id_onPlayStateChanged_I;
			public unsafe void OnPlayStateChanged (int p0)
			{
				if (id_onPlayStateChanged_I == IntPtr.Zero)
					id_onPlayStateChanged_I = JNIEnv.GetMethodID (class_ref, "onPlayStateChanged", "(I)V");
				// A one-slot JValue block holds the int. CallVoidMethod then makes a normal
				// virtual Java call on the wrapped object.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				JNIEnv.CallVoidMethod (Handle, id_onPlayStateChanged_I, __args);
			}

			/// <summary>
			/// Cached delegate for the player-state callback of managed implementations, reached
			/// through the interface's second connector.
			/// </summary>
			static Delegate? cb_onPlayerStateChanged_I;
#pragma warning disable 0169
			/// <summary>
			/// Same lazy creation as the play-state handler.
			/// </summary>
			static Delegate GetOnPlayerStateChanged_IHandler ()
			{
				if (cb_onPlayerStateChanged_I == null)
					cb_onPlayerStateChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnPlayerStateChanged_I);
				return cb_onPlayerStateChanged_I;
			}

			/// <summary>
			/// Calls the managed implementation's OnPlayerStateChanged with Java's int.
			/// </summary>
			static void n_OnPlayerStateChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Solnonor.Videoplayer.Player.VideoView.IOnStateChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView.IOnStateChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnPlayerStateChanged (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached separately from the play-state id because the Java method is different; both
			/// ids are looked up on class_ref.
			/// </summary>
			IntPtr id_onPlayerStateChanged_I;
			public unsafe void OnPlayerStateChanged (int p0)
			{
				if (id_onPlayerStateChanged_I == IntPtr.Zero)
					id_onPlayerStateChanged_I = JNIEnv.GetMethodID (class_ref, "onPlayerStateChanged", "(I)V");
				// Packs the int argument and calls Java's onPlayerStateChanged on the wrapped
				// object.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				JNIEnv.CallVoidMethod (Handle, id_onPlayerStateChanged_I, __args);
			}

		}
		
		// Carries the int from onPlayStateChanged unchanged; a new instance is made for each
		// callback.
		public class PlayStateChangedEventArgs : global::System.EventArgs
		{
			/// <summary>
			/// Stores the int as given; no range check is done.
			/// </summary>
			public PlayStateChangedEventArgs (int p0)
			{
				this.p0 = p0;
			}
			
			int p0;
			/// <summary>
			/// Read-only view of the stored int, under a name more readable than p0.
			/// </summary>
			public int PlayState {
				get { return p0; }
			}
		}
		
		// Carries the int from onPlayerStateChanged unchanged; one instance per callback.
		public class PlayerStateChangedEventArgs : global::System.EventArgs
		{
			/// <summary>
			/// Stores the int as given; no range check is done.
			/// </summary>
			public PlayerStateChangedEventArgs (int p0)
			{
				this.p0 = p0;
			}
			
			int p0;
			/// <summary>
			/// Read-only view of the stored int.
			/// </summary>
			public int PlayerState {
				get { return p0; }
			}
		}
		
		// Java class under the mono/ package that receives listener calls and raises the C#
		// events. One instance is shared by both events of a VideoView.
		[global::Android.Runtime.Register ("mono/com/solnonor/videoplayer/player/VideoView_OnStateChangeListenerImplementor")]
		internal sealed class IOnStateChangeListenerImplementor : global::Java.Lang.Object, IOnStateChangeListener {
			
			/// <summary>
			/// The VideoView passed in by __CreateIOnStateChangeListenerImplementor. It is used as
			/// the event sender, so handlers see the view and not this listener.
			/// </summary>
			object sender;
		
			/// <summary>
			/// The base constructor takes over the local reference from StartCreateInstance, and
			/// FinishCreateInstance below then runs the Java no-argument constructor on that
			/// object.
			/// </summary>
			public IOnStateChangeListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/solnonor/videoplayer/player/VideoView_OnStateChangeListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef) 
			{
				// Completes construction before sender is set, so the Java object is fully built
				// by the time this wrapper holds the view.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}
			
#pragma warning disable 0649

			/// <summary>
			/// Delegate list for PlayStateChanged, changed by the event accessors through
			/// EventHelper.
			/// </summary>
			public EventHandler<PlayStateChangedEventArgs>? OnPlayStateChangedHandler;
#pragma warning restore 0649
			
			public void OnPlayStateChanged (int p0)
			{
				// Copying to a local before the null check means a handler removed on another
				// thread between the check and the call cannot leave a null to invoke.
				var __h = OnPlayStateChangedHandler;
				if (__h != null)
					__h (sender, new PlayStateChangedEventArgs (p0));
			}
			
#pragma warning disable 0649
			/// <summary>
			/// Delegate list for PlayerStateChanged, kept separately so either event can be empty
			/// while the other is not.
			/// </summary>
			public EventHandler<PlayerStateChangedEventArgs>? OnPlayerStateChangedHandler;
#pragma warning restore 0649
			
			public void OnPlayerStateChanged (int p0)
			{
				// Same local copy as in OnPlayStateChanged, for the player-state handlers.
				var __h = OnPlayerStateChangedHandler;
				if (__h != null)
					__h (sender, new PlayerStateChangedEventArgs (p0));
			}
			
			/// <summary>
			/// Both handler fields must be null for the listener to count as empty. That keeps the
			/// Java listener registered while either event still has subscribers.
			/// </summary>
			internal static bool __IsEmpty (IOnStateChangeListenerImplementor value)
			{
				return value.OnPlayStateChangedHandler == null && value.OnPlayerStateChangedHandler == null;
			}
		}
		
		// Concrete Java listener class offered for subclassing. A managed subclass overrides one
		// or both callbacks; Java reaches those overrides through the n_ callbacks below, while
		// base calls go to the Java implementation.
		[global::Android.Runtime.Register ("com/solnonor/videoplayer/player/VideoView$SimpleOnStateChangeListener", DoNotGenerateAcw=true)]
		public class SimpleOnStateChangeListener : global::Java.Lang.Object, global::Com.Solnonor.Videoplayer.Player.VideoView.IOnStateChangeListener {
			/// <summary>
			/// Member table for the nested Java class, kept separate from the outer VideoView
			/// table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solnonor/videoplayer/player/VideoView$SimpleOnStateChangeListener", typeof (SimpleOnStateChangeListener));

			/// <summary>
			/// Handle of the nested Java class, taken from its member table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Lets runtime helpers use this class's member table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			
			/// <summary>
			/// Class handle compared against when choosing between virtual and non-virtual Java
			/// calls for this class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with ThresholdClass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java listener of this class; `transfer` says who owns the incoming
			/// reference.
			/// </summary>
			protected SimpleOnStateChangeListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView.SimpleOnStateChangeListener']/constructor[@name='VideoView.SimpleOnStateChangeListener' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe SimpleOnStateChangeListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means the Java object already exists and this managed object
				// is being attached to it, so no second Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				// The no-argument constructor signature; null is passed as the argument block for
				// both create calls.
				const string __id = "()V";
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// The handle is bound before FinishCreateInstance, so Java code that calls
				// overridden methods during construction can find this managed object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Cached delegate for Java calls into a managed subclass's OnPlayStateChanged.
			/// </summary>
			static Delegate? cb_onPlayStateChanged_I;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the Register attribute of OnPlayStateChanged below.
			/// </summary>
			static Delegate GetOnPlayStateChanged_IHandler ()
			{
				if (cb_onPlayStateChanged_I == null)
					cb_onPlayStateChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnPlayStateChanged_I);
				return cb_onPlayStateChanged_I;
			}

			/// <summary>
			/// Finds the managed subclass instance without taking over the reference and calls its
			/// override.
			/// </summary>
			static void n_OnPlayStateChanged_I (IntPtr jnienv, IntPtr native__this, int playState)
			{
				global::Com.Solnonor.Videoplayer.Player.VideoView.SimpleOnStateChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView.SimpleOnStateChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnPlayStateChanged (playState);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView.SimpleOnStateChangeListener']/method[@name='onPlayStateChanged' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onPlayStateChanged", "(I)V", "GetOnPlayStateChanged_IHandler")]
			public virtual unsafe void OnPlayStateChanged (int playState)
			{
				// Calls Java's onPlayStateChanged virtually. From a managed override,
				// base.OnPlayStateChanged reaches the Java body.
				const string __id = "onPlayStateChanged.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (playState);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			/// <summary>
			/// Cached delegate for Java calls into a managed subclass's OnPlayerStateChanged.
			/// </summary>
			static Delegate? cb_onPlayerStateChanged_I;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the Register attribute of OnPlayerStateChanged below.
			/// </summary>
			static Delegate GetOnPlayerStateChanged_IHandler ()
			{
				if (cb_onPlayerStateChanged_I == null)
					cb_onPlayerStateChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnPlayerStateChanged_I);
				return cb_onPlayerStateChanged_I;
			}

			/// <summary>
			/// Calls the managed subclass's OnPlayerStateChanged with Java's int.
			/// </summary>
			static void n_OnPlayerStateChanged_I (IntPtr jnienv, IntPtr native__this, int playerState)
			{
				global::Com.Solnonor.Videoplayer.Player.VideoView.SimpleOnStateChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoView.SimpleOnStateChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnPlayerStateChanged (playerState);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoView.SimpleOnStateChangeListener']/method[@name='onPlayerStateChanged' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onPlayerStateChanged", "(I)V", "GetOnPlayerStateChanged_IHandler")]
			public virtual unsafe void OnPlayerStateChanged (int playerState)
			{
				// Calls Java's onPlayerStateChanged. Its id differs from the play-state one only
				// by "Player", and both have the signature (I)V.
				const string __id = "onPlayerStateChanged.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (playerState);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

		}
		
		// The third Register argument names the invoker type the runtime instantiates when a Java
		// object implementing this interface has no managed peer.
		[global::Android.Runtime.Register ("com/solnonor/videoplayer/player/VideoView$OnStateChangeListener", "", "Com.Solnonor.Videoplayer.Player.VideoView/IOnStateChangeListenerInvoker")]
		public interface IOnStateChangeListener : IJavaObject, IJavaPeerable {
			
			/// <summary>
			/// The connector string points at the invoker's handler getter, which is how a managed
			/// class implementing this interface has its onPlayStateChanged bound for Java.
			/// </summary>
			[Register ("onPlayStateChanged", "(I)V", "GetOnPlayStateChanged_IHandler:Com.Solnonor.Videoplayer.Player.VideoView/IOnStateChangeListenerInvoker, ijkPlayer.Droid.DK.Java")]
			void OnPlayStateChanged (int p0);

			/// <summary>
			/// Second connector, for onPlayerStateChanged. It also lives on the invoker, so every
			/// implementing class shares the same two delegates.
			/// </summary>
			[Register ("onPlayerStateChanged", "(I)V", "GetOnPlayerStateChanged_IHandler:Com.Solnonor.Videoplayer.Player.VideoView/IOnStateChangeListenerInvoker, ijkPlayer.Droid.DK.Java")]
			void OnPlayerStateChanged (int p0);
			
		}
	}
}
