/*
 * Exposes the Java class IjkPlayer to managed code as a subclass of AbstractPlayer, and passes
 * each property and method to its Java counterpart through JNI. Outbound calls go through the
 * shared _members table, which resolves Java methods and fields by "name.signature" strings and
 * invokes them on this object's Java peer. Inbound calls go the other way. When a managed subclass
 * overrides a member, the runtime calls the handler named in that member's Register attribute to
 * get a cached delegate. Java then calls the static n_ method, which finds the managed peer and
 * runs the override. Every call uses the Java peer handle that a constructor creates or adopts.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solnonor.Videoplayer.Ijk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solnonor.videoplayer.ijk']/class[@name='IjkPlayer']"
	[global::Android.Runtime.Register ("com/solnonor/videoplayer/ijk/IjkPlayer", DoNotGenerateAcw=true)]
	public partial class IjkPlayer : global::Com.Solnonor.Videoplayer.Player.AbstractPlayer
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.ijk']/class[@name='IjkPlayer']/field[@name='mMediaPlayer']"
		[Register ("mMediaPlayer")]
		protected global::TV.Danmaku.Ijk.Media.Player.IjkMediaPlayer? MMediaPlayer {
			// Reads the Java field mMediaPlayer on every access instead of caching it, so a value
			// assigned on the Java side is seen at once.
			get {
				// The key is the field name followed by its JNI type signature; both must match
				// the Java declaration or the field cannot be resolved.
				const string __id = "mMediaPlayer.Ltv/danmaku/ijk/media/player/IjkMediaPlayer;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference to GetObject, which takes ownership
				// of it while finding or creating the managed wrapper; a null field yields null.
				return global::Java.Lang.Object.GetObject<global::TV.Danmaku.Ijk.Media.Player.IjkMediaPlayer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the Java field directly, without calling any Java setter.
			set {
				const string __id = "mMediaPlayer.Ltv/danmaku/ijk/media/player/IjkMediaPlayer;";

				// Makes a fresh local reference to the value's Java object; a null value becomes a
				// null reference and clears the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The local reference is deleted in finally even if SetValue throws, so
					// repeated sets do not fill the JNI local reference table; the Java field
					// keeps its own reference to the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// One table for the whole class, keyed by the Java class name. It caches the resolved
		/// method and field IDs for every member below, and typeof(IjkPlayer) tells it which
		/// managed type declares them.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solnonor/videoplayer/ijk/IjkPlayer", typeof (IjkPlayer));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.ijk']/class[@name='IjkPlayer']/method[@name='getBufferedPercentage' and count(parameter)=0]"
		public override unsafe int BufferedPercentage {
			// Register gives the Java getter name, its signature "()I" (no arguments, int result)
			// and the handler the runtime calls to bind an override of this getter in a managed
			// subclass.
			[Register ("getBufferedPercentage", "()I", "GetGetBufferedPercentageHandler")]
			get {
				// If this instance is a managed subclass, InvokeVirtual calls this class's Java
				// method non-virtually, so a base call made from an override does not loop back
				// into that override. The result is whatever the Java method returns.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getBufferedPercentage.()I", this, null);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref, so code in this assembly gets the JNI class reference of
		/// IjkPlayer itself and not the base player class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base runtime this class's member table, so members it invokes on this object
		/// resolve against IjkPlayer.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type that the runtime
		/// treats as the declaring level for this binding.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes over the given reference or copies it.
		/// </summary>
		protected IjkPlayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnonor.videoplayer.ijk']/class[@name='IjkPlayer']/constructor[@name='IjkPlayer' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe IjkPlayer (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the peer already exists. This happens when Java created the
			// object and the runtime attached this managed instance, so a second Java object is
			// not created.
			if (Handle != IntPtr.Zero)
				return;

			// One-slot argument buffer on the stack; a null context is passed to Java as a null
			// reference.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Allocates the Java object for GetType() and not for IjkPlayer alone, so a managed
			// subclass gets an instance of its own Java class, whose overrides can call back into
			// managed code.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
			// The handle must be bound before FinishCreateInstance runs the Java constructor, so
			// Java code reached from that constructor can find this managed object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			// Only context's raw handle was passed, so this keeps the object reachable until the
			// Java constructor has returned.
			GC.KeepAlive (context);
		}

		/// <summary>
		/// Holds the delegate once created. Keeping it in a static field prevents collection while
		/// Java may still call through it.
		/// </summary>
		static Delegate cb_getBufferedPercentage;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on BufferedPercentage refers to this method by name, and the
		/// runtime calls it when registering native methods for a managed subclass.
		/// </summary>
		static Delegate GetGetBufferedPercentageHandler ()
		{
			// JNINativeWrapper wraps n_GetBufferedPercentage with exception handling suited to the
			// JNI boundary, and the delegate is built only on the first request.
			if (cb_getBufferedPercentage == null)
				cb_getBufferedPercentage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBufferedPercentage);
			return cb_getBufferedPercentage;
		}

		/// <summary>
		/// Java reaches this when getBufferedPercentage is called on an object whose managed class
		/// overrides BufferedPercentage.
		/// </summary>
		static int n_GetBufferedPercentage (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller's frame; GetObject
			// returns the managed peer already bound to that handle.
			global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch here runs the managed override, not this class's own getter.
			return __this.BufferedPercentage;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.ijk']/class[@name='IjkPlayer']/method[@name='getCurrentPosition' and count(parameter)=0]"
		public override unsafe long CurrentPosition {
			// "()J" is a method with no arguments that returns a Java long, read here as Int64.
			[Register ("getCurrentPosition", "()J", "GetGetCurrentPositionHandler")]
			get {
				// Returns the Java getter's value unchanged; no unit conversion or range check is
				// done here.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getCurrentPosition.()J", this, null);
			}
		}

		static Delegate cb_getCurrentPosition;
#pragma warning disable 0169
		static Delegate GetGetCurrentPositionHandler ()
		{
			if (cb_getCurrentPosition == null)
				cb_getCurrentPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCurrentPosition);
			return cb_getCurrentPosition;
		}

		/// <summary>
		/// Same callback shape as n_GetBufferedPercentage; the long from the managed override goes
		/// back to Java as a jlong.
		/// </summary>
		static long n_GetCurrentPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CurrentPosition;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.ijk']/class[@name='IjkPlayer']/method[@name='getDuration' and count(parameter)=0]"
		public override unsafe long Duration {
			[Register ("getDuration", "()J", "GetGetDurationHandler")]
			get {
				// The value passes through as reported by the Java getDuration, including any
				// value it uses for an unknown length.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getDuration.()J", this, null);
			}
		}

		/// <summary>
		/// One cached delegate per overridable member, filled lazily by its handler below.
		/// </summary>
		static Delegate cb_getDuration;
#pragma warning disable 0169
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDuration);
			return cb_getDuration;
		}

		static long n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Duration;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.ijk']/class[@name='IjkPlayer']/method[@name='getIjkMediaPlayer' and count(parameter)=0]"
		public virtual unsafe global::TV.Danmaku.Ijk.Media.Player.IjkMediaPlayer? IjkMediaPlayer {
			// The signature names the Java return class; the managed type used in the getter below
			// must correspond to it.
			[Register ("getIjkMediaPlayer", "()Ltv/danmaku/ijk/media/player/IjkMediaPlayer;", "GetGetIjkMediaPlayerHandler")]
			get {
				// The returned local reference is transferred to GetObject, which releases it. A
				// Java null gives null, and an existing wrapper for the same Java object is
				// reused.
				return global::Java.Lang.Object.GetObject<global::TV.Danmaku.Ijk.Media.Player.IjkMediaPlayer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getIjkMediaPlayer.()Ltv/danmaku/ijk/media/player/IjkMediaPlayer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIjkMediaPlayer;
#pragma warning disable 0169
		static Delegate GetGetIjkMediaPlayerHandler ()
		{
			if (cb_getIjkMediaPlayer == null)
				cb_getIjkMediaPlayer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIjkMediaPlayer);
			return cb_getIjkMediaPlayer;
		}

		static IntPtr n_GetIjkMediaPlayer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Makes a new local reference to the Java object behind the override's result, and JNI
			// hands it back to the Java caller. A null result becomes a null reference.
			return JNIEnv.ToLocalJniHandle (__this.IjkMediaPlayer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.ijk']/class[@name='IjkPlayer']/method[@name='isPlaying' and count(parameter)=0]"
		public override unsafe bool IsPlaying {
			// "()Z" returns a Java boolean, which becomes a C# bool.
			[Register ("isPlaying", "()Z", "GetIsPlayingHandler")]
			get {
				// Like the other getters, this asks the Java object each time and keeps no playing
				// state on the managed side.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isPlaying.()Z", this, null);
			}
		}

		static Delegate cb_isPlaying;
#pragma warning disable 0169
		static Delegate GetIsPlayingHandler ()
		{
			if (cb_isPlaying == null)
				cb_isPlaying = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPlaying);
			return cb_isPlaying;
		}

		static bool n_IsPlaying (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed override of IsPlaying for Java callers of isPlaying.
			return __this.IsPlaying;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.ijk']/class[@name='IjkPlayer']/method[@name='getSpeed' and count(parameter)=0]"
		public override unsafe float Speed {
			// Only the getter is registered; there is no Java setter bound to this property
			// itself.
			[Register ("getSpeed", "()F", "GetGetSpeedHandler")]
			get {
				// "()F" returns a Java float, read as a C# float.
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getSpeed.()F", this, null);
			}
			set {
				// Assigning Speed goes through the virtual SetSpeed, so a subclass that overrides
				// SetSpeed also changes what this setter does.
				SetSpeed (value);
			}
		}

		static Delegate cb_getSpeed;
#pragma warning disable 0169
		static Delegate GetGetSpeedHandler ()
		{
			if (cb_getSpeed == null)
				cb_getSpeed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetSpeed);
			return cb_getSpeed;
		}

		static float n_GetSpeed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's value, which the Java side receives as its float result.
			return __this.Speed;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.ijk']/class[@name='IjkPlayer']/method[@name='getTcpSpeed' and count(parameter)=0]"
		public override unsafe long TcpSpeed {
			[Register ("getTcpSpeed", "()J", "GetGetTcpSpeedHandler")]
			get {
				// The long passes through unchanged; its unit is defined by the Java getTcpSpeed.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getTcpSpeed.()J", this, null);
			}
		}

		static Delegate cb_getTcpSpeed;
#pragma warning disable 0169
		static Delegate GetGetTcpSpeedHandler ()
		{
			if (cb_getTcpSpeed == null)
				cb_getTcpSpeed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTcpSpeed);
			return cb_getTcpSpeed;
		}

		static long n_GetTcpSpeed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java callers of getTcpSpeed reach the managed override here.
			return __this.TcpSpeed;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.ijk']/class[@name='IjkPlayer']/method[@name='initPlayer' and count(parameter)=0]"
		[Register ("initPlayer", "()V", "GetInitPlayerHandler")]
		public override unsafe void InitPlayer ()
		{
			// Passes null arguments because "()V" takes none; any setup happens in the Java
			// method.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("initPlayer.()V", this, null);
		}

		static Delegate cb_initPlayer;
#pragma warning disable 0169
		static Delegate GetInitPlayerHandler ()
		{
			if (cb_initPlayer == null)
				cb_initPlayer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InitPlayer);
			return cb_initPlayer;
		}

		static void n_InitPlayer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override runs on the thread that made the Java call.
			__this.InitPlayer ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.ijk']/class[@name='IjkPlayer']/method[@name='pause' and count(parameter)=0]"
		[Register ("pause", "()V", "GetPauseHandler")]
		public override unsafe void Pause ()
		{
			// Pause, Start, Stop, Reset and Release each forward one Java call with no arguments.
			// No state is checked here, so any rule about the order of these calls is enforced by
			// the Java object.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("pause.()V", this, null);
		}

		static Delegate cb_pause;
#pragma warning disable 0169
		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Pause);
			return cb_pause;
		}

		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Pause ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.ijk']/class[@name='IjkPlayer']/method[@name='prepareAsync' and count(parameter)=0]"
		[Register ("prepareAsync", "()V", "GetPrepareAsyncHandler")]
		public override unsafe void PrepareAsync ()
		{
			// Only starts the Java prepareAsync call and returns without waiting for it.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("prepareAsync.()V", this, null);
		}

		static Delegate cb_prepareAsync;
#pragma warning disable 0169
		static Delegate GetPrepareAsyncHandler ()
		{
			if (cb_prepareAsync == null)
				cb_prepareAsync = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrepareAsync);
			return cb_prepareAsync;
		}

		static void n_PrepareAsync (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed override for Java callers of prepareAsync.
			__this.PrepareAsync ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.ijk']/class[@name='IjkPlayer']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler")]
		public override unsafe void Release ()
		{
			// Once the Java call completes, this wrapper and its handle still exist; only the Java
			// side acts on the release.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("release.()V", this, null);
		}

		static Delegate cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Release ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.ijk']/class[@name='IjkPlayer']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public override unsafe void Reset ()
		{
			// Forwards to the Java reset with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("reset.()V", this, null);
		}

		static Delegate cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Reset ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.ijk']/class[@name='IjkPlayer']/method[@name='seekTo' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("seekTo", "(J)V", "GetSeekTo_JHandler")]
		public override unsafe void SeekTo (long time)
		{
			// The time argument goes into a one-slot stack buffer as a JNI long.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (time);
			// No range check on time here, so any limit on valid positions comes from the Java
			// seekTo.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("seekTo.(J)V", this, __args);
		}

		static Delegate cb_seekTo_J;
#pragma warning disable 0169
		static Delegate GetSeekTo_JHandler ()
		{
			if (cb_seekTo_J == null)
				cb_seekTo_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SeekTo_J);
			return cb_seekTo_J;
		}

		static void n_SeekTo_J (IntPtr jnienv, IntPtr native__this, long time)
		{
			global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The jlong from Java arrives as a C# long and goes unchanged to the override.
			__this.SeekTo (time);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.ijk']/class[@name='IjkPlayer']/method[@name='setDataSource' and count(parameter)=1 and parameter[1][@type='android.content.res.AssetFileDescriptor']]"
		[Register ("setDataSource", "(Landroid/content/res/AssetFileDescriptor;)V", "GetSetDataSource_Landroid_content_res_AssetFileDescriptor_Handler")]
		public override unsafe void SetDataSource (global::Android.Content.Res.AssetFileDescriptor fd)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null fd is passed as a null Java reference, not rejected here.
			__args [0] = new JniArgumentValue (fd == null ? IntPtr.Zero : ((global::Java.Lang.Object) fd).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setDataSource.(Landroid/content/res/AssetFileDescriptor;)V", this, __args);
			// Keeps fd alive until the Java call returns, because only its raw handle was put in
			// the argument buffer.
			GC.KeepAlive (fd);
		}

		static Delegate cb_setDataSource_Landroid_content_res_AssetFileDescriptor_;
#pragma warning disable 0169
		static Delegate GetSetDataSource_Landroid_content_res_AssetFileDescriptor_Handler ()
		{
			if (cb_setDataSource_Landroid_content_res_AssetFileDescriptor_ == null)
				cb_setDataSource_Landroid_content_res_AssetFileDescriptor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDataSource_Landroid_content_res_AssetFileDescriptor_);
			return cb_setDataSource_Landroid_content_res_AssetFileDescriptor_;
		}

		static void n_SetDataSource_Landroid_content_res_AssetFileDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fd)
		{
			global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// fd is null when the Java caller passed null; DoNotTransfer leaves the reference with
			// the caller.
			global::Android.Content.Res.AssetFileDescriptor? fd = global::Java.Lang.Object.GetObject<global::Android.Content.Res.AssetFileDescriptor> (native_fd, JniHandleOwnership.DoNotTransfer);
			__this.SetDataSource (fd);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.ijk']/class[@name='IjkPlayer']/method[@name='setDataSource' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map']]"
		[Register ("setDataSource", "(Ljava/lang/String;Ljava/util/Map;)V", "GetSetDataSource_Ljava_lang_String_Ljava_util_Map_Handler")]
		public override unsafe void SetDataSource (string path, global::System.Collections.Generic.IDictionary<string, string>? headers)
		{
			// Creates a local reference to a Java copy of path for the call.
			IntPtr native_path = JNIEnv.NewString (path);
			// Builds a Java Map from the dictionary for the duration of the call; a null
			// dictionary becomes a null reference.
			IntPtr native_headers = JavaDictionary<string, string>.ToLocalJniHandle (headers);
			try {
				// The argument order, path and then headers, must match the
				// "(Ljava/lang/String;Ljava/util/Map;)V" signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_path);
				__args [1] = new JniArgumentValue (native_headers);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDataSource.(Ljava/lang/String;Ljava/util/Map;)V", this, __args);
			} finally {
				// Both local references are deleted in finally, so they are freed even if the Java
				// method throws.
				JNIEnv.DeleteLocalRef (native_path);
				JNIEnv.DeleteLocalRef (native_headers);
				GC.KeepAlive (headers);
			}
		}

		static Delegate cb_setDataSource_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetDataSource_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_setDataSource_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_setDataSource_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDataSource_Ljava_lang_String_Ljava_util_Map_);
			return cb_setDataSource_Ljava_lang_String_Ljava_util_Map_;
		}

		static void n_SetDataSource_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_headers)
		{
			global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java String into a managed string; the caller still owns the reference.
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java Map as an IDictionary; a null reference gives null.
			global::System.Collections.Generic.IDictionary<string, string>? headers = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_headers, JniHandleOwnership.DoNotTransfer);
			__this.SetDataSource (path, headers);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.ijk']/class[@name='IjkPlayer']/method[@name='setDisplay' and count(parameter)=1 and parameter[1][@type='android.view.SurfaceHolder']]"
		[Register ("setDisplay", "(Landroid/view/SurfaceHolder;)V", "GetSetDisplay_Landroid_view_SurfaceHolder_Handler")]
		public override unsafe void SetDisplay (global::Android.Views.ISurfaceHolder? holder)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// ISurfaceHolder is an interface, so the holder is cast to Java.Lang.Object to reach
			// its handle; the null-conditional yields a null reference for a null holder.
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) holder)?.Handle ?? IntPtr.Zero);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setDisplay.(Landroid/view/SurfaceHolder;)V", this, __args);
			// Keeps the holder reachable until Java has received it.
			GC.KeepAlive (holder);
		}

		static Delegate cb_setDisplay_Landroid_view_SurfaceHolder_;
#pragma warning disable 0169
		static Delegate GetSetDisplay_Landroid_view_SurfaceHolder_Handler ()
		{
			if (cb_setDisplay_Landroid_view_SurfaceHolder_ == null)
				cb_setDisplay_Landroid_view_SurfaceHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDisplay_Landroid_view_SurfaceHolder_);
			return cb_setDisplay_Landroid_view_SurfaceHolder_;
		}

		static void n_SetDisplay_Landroid_view_SurfaceHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder)
		{
			global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gets a managed view of the Java holder through the interface type; a null holder
			// stays null.
			global::Android.Views.ISurfaceHolder? holder = global::Java.Lang.Object.GetObject<global::Android.Views.ISurfaceHolder> (native_holder, JniHandleOwnership.DoNotTransfer);
			__this.SetDisplay (holder);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.ijk']/class[@name='IjkPlayer']/method[@name='setLooping' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setLooping", "(Z)V", "GetSetLooping_ZHandler")]
		public override unsafe void SetLooping (bool isLooping)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool becomes the single jboolean of "(Z)V".
			__args [0] = new JniArgumentValue (isLooping);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setLooping.(Z)V", this, __args);
		}

		static Delegate cb_setLooping_Z;
#pragma warning disable 0169
		static Delegate GetSetLooping_ZHandler ()
		{
			if (cb_setLooping_Z == null)
				cb_setLooping_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLooping_Z);
			return cb_setLooping_Z;
		}

		static void n_SetLooping_Z (IntPtr jnienv, IntPtr native__this, bool isLooping)
		{
			global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetLooping (isLooping);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.ijk']/class[@name='IjkPlayer']/method[@name='setOptions' and count(parameter)=0]"
		[Register ("setOptions", "()V", "GetSetOptionsHandler")]
		public override unsafe void SetOptions ()
		{
			// Takes no arguments, so any options it applies come from state already held by the
			// Java object.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setOptions.()V", this, null);
		}

		static Delegate cb_setOptions;
#pragma warning disable 0169
		static Delegate GetSetOptionsHandler ()
		{
			if (cb_setOptions == null)
				cb_setOptions = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetOptions);
			return cb_setOptions;
		}

		static void n_SetOptions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed override for Java callers of setOptions.
			__this.SetOptions ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.ijk']/class[@name='IjkPlayer']/method[@name='setSpeed' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setSpeed", "(F)V", "GetSetSpeed_FHandler")]
		public virtual unsafe void SetSpeed (float speed)
		{
			// This is also the path taken when Speed is assigned.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (speed);
			// The float goes to Java unchanged; no bounds are checked here.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setSpeed.(F)V", this, __args);
		}

		static Delegate cb_setSpeed_F;
#pragma warning disable 0169
		static Delegate GetSetSpeed_FHandler ()
		{
			if (cb_setSpeed_F == null)
				cb_setSpeed_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetSpeed_F);
			return cb_setSpeed_F;
		}

		static void n_SetSpeed_F (IntPtr jnienv, IntPtr native__this, float speed)
		{
			global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch lets a managed override of SetSpeed handle Java calls as well.
			__this.SetSpeed (speed);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.ijk']/class[@name='IjkPlayer']/method[@name='setSurface' and count(parameter)=1 and parameter[1][@type='android.view.Surface']]"
		[Register ("setSurface", "(Landroid/view/Surface;)V", "GetSetSurface_Landroid_view_Surface_Handler")]
		public override unsafe void SetSurface (global::Android.Views.Surface? surface)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null surface is passed as a null Java reference.
			__args [0] = new JniArgumentValue (surface == null ? IntPtr.Zero : ((global::Java.Lang.Object) surface).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setSurface.(Landroid/view/Surface;)V", this, __args);
			// Keeps the surface's managed object reachable until the Java call has finished.
			GC.KeepAlive (surface);
		}

		static Delegate cb_setSurface_Landroid_view_Surface_;
#pragma warning disable 0169
		static Delegate GetSetSurface_Landroid_view_Surface_Handler ()
		{
			if (cb_setSurface_Landroid_view_Surface_ == null)
				cb_setSurface_Landroid_view_Surface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSurface_Landroid_view_Surface_);
			return cb_setSurface_Landroid_view_Surface_;
		}

		static void n_SetSurface_Landroid_view_Surface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surface)
		{
			global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the surface reference with the Java caller; null stays null.
			global::Android.Views.Surface? surface = global::Java.Lang.Object.GetObject<global::Android.Views.Surface> (native_surface, JniHandleOwnership.DoNotTransfer);
			__this.SetSurface (surface);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.ijk']/class[@name='IjkPlayer']/method[@name='setVolume' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("setVolume", "(FF)V", "GetSetVolume_FFHandler")]
		public override unsafe void SetVolume (float v1, float v2)
		{
			// Two-slot stack buffer matching the two floats of "(FF)V".
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (v1);
			// v1 and v2 are passed in that order with no clamping; the Java method decides what
			// each means.
			__args [1] = new JniArgumentValue (v2);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setVolume.(FF)V", this, __args);
		}

		static Delegate cb_setVolume_FF;
#pragma warning disable 0169
		static Delegate GetSetVolume_FFHandler ()
		{
			if (cb_setVolume_FF == null)
				cb_setVolume_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_SetVolume_FF);
			return cb_setVolume_FF;
		}

		static void n_SetVolume_FF (IntPtr jnienv, IntPtr native__this, float v1, float v2)
		{
			global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both floats go to the override in the order Java supplied them.
			__this.SetVolume (v1, v2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.ijk']/class[@name='IjkPlayer']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "GetStartHandler")]
		public override unsafe void Start ()
		{
			// Forwards to Java start; nothing here checks that preparation has finished.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("start.()V", this, null);
		}

		static Delegate cb_start;
#pragma warning disable 0169
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Start);
			return cb_start;
		}

		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Start ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.ijk']/class[@name='IjkPlayer']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler")]
		public override unsafe void Stop ()
		{
			// Forwards to Java stop with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("stop.()V", this, null);
		}

		static Delegate cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Ijk.IjkPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed override for Java callers of stop.
			__this.Stop ();
		}
#pragma warning restore 0169
	}
}
