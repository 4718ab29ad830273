/*
 * Lets .NET code read a location message's latitude, longitude, address and scale from the Java
 * LocationContent class, and create new instances of it. Each property getter calls the matching
 * Java getter through the shared `_members` table and turns the returned local reference into a
 * managed Number or string. The public constructor packs its four values into a JNI argument array
 * and creates the object in two steps: StartCreateInstance, then SetHandle to bind the new object,
 * then FinishCreateInstance. The static Get...Handler methods and n_ callbacks carry calls the
 * other way. When Java calls one of these methods on a managed subclass, the callback finds the
 * managed peer and forwards to the virtual member. Each callback delegate is built once and cached
 * in a cb_ field.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace CN.Jpush.IM.Android.Api.Content
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='LocationContent']"
	[global::Android.Runtime.Register("cn/jpush/im/android/api/content/LocationContent", DoNotGenerateAcw = true)]
	public class LocationContent : global::CN.Jpush.IM.Android.Api.Content.MessageContent
	{
		/// <summary>
		/// Peer-member table for the Java class named here. Every getter, constructor and method
		/// below finds its Java member through it by a "name.signature" key, and the typeof
		/// argument ties it to this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/content/LocationContent", typeof (LocationContent));

		/// <summary>
		/// Declared `new` so that code naming LocationContent gets this class's own Java class
		/// handle rather than the inherited MessageContent one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's table makes the inherited machinery look members up on
		/// LocationContent, not on the base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base wrapper which Java class and managed type
		/// this binding stands for. This lets it tell an exact LocationContent from a managed
		/// subclass when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether the wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected LocationContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual unsafe global::Java.Lang.Number Latitude {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='LocationContent']/method[@name='getLatitude' and count(parameter)=0]"
			[Register ("getLatitude", "()Ljava/lang/Number;", "GetGetLatitudeHandler")]
			get {
				try {
					// The key joins the Java method name and its JNI signature. Null is passed
					// because getLatitude takes no arguments, and the call is virtual, so a Java
					// override of getLatitude is the one that runs.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLatitude.()Ljava/lang/Number;", this, null);
					// TransferLocalRef hands the returned local reference to the wrapper, which
					// releases it, so repeated reads do not pile up local references. A Java null
					// comes back as null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe global::Java.Lang.Number Longitude {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='LocationContent']/method[@name='getLongitude' and count(parameter)=0]"
			[Register ("getLongitude", "()Ljava/lang/Number;", "GetGetLongitudeHandler")]
			get {
				try {
					// Same path as Latitude, using the getLongitude key.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLongitude.()Ljava/lang/Number;", this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe string Address {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='LocationContent']/method[@name='getAddress' and count(parameter)=0]"
			[Register ("getAddress", "()Ljava/lang/String;", "GetGetAddressHandler")]
			get {
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAddress.()Ljava/lang/String;", this, null);
					// GetString copies the Java string into a managed string and releases the
					// local reference; a Java null gives null.
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe global::Java.Lang.Number Scale {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='LocationContent']/method[@name='getScale' and count(parameter)=0]"
			[Register ("getScale", "()Ljava/lang/Number;", "GetGetScaleHandler")]
			get {
				try {
					// Scale comes back as a Java Number object rather than a primitive, so callers
					// must convert it (for example with IntValue()) and check for null first.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getScale.()Ljava/lang/Number;", this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='LocationContent']/constructor[@name='LocationContent' and count(parameter)=4 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
		[Register (".ctor", "(DDILjava/lang/String;)V", "")]
		public unsafe LocationContent (double p0, double p1, int p2, string p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and is bound to this wrapper.
			// Creating another here would leave two Java objects for one managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// p3 must become a Java string before the call. The local reference made here is freed
			// in the finally block whether creation succeeds or throws.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Four slots in the order of the signature (DDILjava/lang/String;): double,
				// double, int, string reference. Changing the order would pass values into the
				// wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				// GetType() rather than typeof(LocationContent) lets a managed subclass get an
				// instance of its own Java counterpart class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(DDILjava/lang/String;)V", GetType (), __args);
				// The handle is bound before FinishCreateInstance so that, when the Java
				// constructor runs for a subclass, any call back into managed code finds this
				// instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(DDILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='LocationContent']/constructor[@name='LocationContent' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe LocationContent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the public constructor; this protected form is reachable only from
			// subclasses and passes no arguments.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='LocationContent']/method[@name='cancelDownload' and count(parameter)=1 and parameter[1][@type='cn.jpush.im.android.api.model.Message']]"
		[Register ("cancelDownload", "(Lcn/jpush/im/android/api/model/Message;)V", "GetCancelDownload_Lcn_jpush_im_android_api_model_Message_Handler")]
		public override unsafe void CancelDownload (global::CN.Jpush.IM.Android.Api.Model.Message p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null message is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("cancelDownload.(Lcn/jpush/im/android/api/model/Message;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns, so its handle cannot be released
				// while Java is still using it.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='LocationContent']/method[@name='needAutoDownloadWhenRecv' and count(parameter)=0]"
		[Register ("needAutoDownloadWhenRecv", "()Z", "GetNeedAutoDownloadWhenRecvHandler")]
		public override unsafe bool NeedAutoDownloadWhenRecv ()
		{
			try {
				// The Java boolean is returned as is; no reference is created, so nothing needs
				// freeing.
				bool __result = _members.InstanceMethods.InvokeVirtualBooleanMethod ("needAutoDownloadWhenRecv.()Z", this, null);
				return __result;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Latitude. The runtime calls it when a Java subclass's
		/// native method is bound, and the delegate is built on the first call and then reused from
		/// cb_getLatitude.
		/// </summary>
		static Delegate GetGetLatitudeHandler ()
		{
			if (cb_getLatitude == null)
				cb_getLatitude = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLatitude);
			return cb_getLatitude;
		}

		static IntPtr n_GetLatitude (IntPtr jnienv, IntPtr native__this)
		{
			// native__this is looked up as its managed peer with DoNotTransfer, because that
			// reference belongs to the Java caller. The virtual Latitude is then read, so a
			// managed override supplies the value.
			global::CN.Jpush.IM.Android.Api.Content.LocationContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.LocationContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle makes a new local reference that Java receives as the method's
			// result.
			return JNIEnv.ToLocalJniHandle (__this.Latitude);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetLongitudeHandler ()
		{
			if (cb_getLongitude == null)
				cb_getLongitude = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLongitude);
			return cb_getLongitude;
		}

		static IntPtr n_GetLongitude (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.LocationContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.LocationContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Longitude);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetAddressHandler ()
		{
			if (cb_getAddress == null)
				cb_getAddress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAddress);
			return cb_getAddress;
		}

		static IntPtr n_GetAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.LocationContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.LocationContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Address goes back to Java as a newly created Java string, passed as a local
			// reference.
			return JNIEnv.NewString (__this.Address);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetScaleHandler ()
		{
			if (cb_getScale == null)
				cb_getScale = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScale);
			return cb_getScale;
		}

		static IntPtr n_GetScale (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.LocationContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.LocationContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Scale);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetCancelDownload_Lcn_jpush_im_android_api_model_Message_Handler ()
		{
			if (cb_cancelDownload_Lcn_jpush_im_android_api_model_Message_ == null)
				cb_cancelDownload_Lcn_jpush_im_android_api_model_Message_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CancelDownload_Lcn_jpush_im_android_api_model_Message_);
			return cb_cancelDownload_Lcn_jpush_im_android_api_model_Message_;
		}

		static void n_CancelDownload_Lcn_jpush_im_android_api_model_Message_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both the receiver and the Message argument are wrapped without taking ownership,
			// since Java still owns those references.
			global::CN.Jpush.IM.Android.Api.Content.LocationContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.LocationContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CN.Jpush.IM.Android.Api.Model.Message p0 = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.Message> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelDownload (p0);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetNeedAutoDownloadWhenRecvHandler ()
		{
			if (cb_needAutoDownloadWhenRecv == null)
				cb_needAutoDownloadWhenRecv = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_NeedAutoDownloadWhenRecv);
			return cb_needAutoDownloadWhenRecv;
		}

		static bool n_NeedAutoDownloadWhenRecv (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.LocationContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.LocationContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NeedAutoDownloadWhenRecv ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegates, each null until its Get...Handler method first runs.
		/// </summary>
		static Delegate? cb_getLatitude;
		static Delegate? cb_getLongitude;
		static Delegate? cb_getAddress;
		static Delegate? cb_getScale;
		static Delegate? cb_cancelDownload_Lcn_jpush_im_android_api_model_Message_;
		static Delegate? cb_needAutoDownloadWhenRecv;
	}
}
