/*
 * Binds a Java abstract response-handler class so C# code can subclass it. Java's onSuccess and
 * onFailure calls reach the managed overrides through lazily built connector delegates. Each n_
 * method wraps the raw JNI handles as managed objects, calls the override, then copies
 * header-array edits back to Java. The two sealed overrides go the other way: they marshal managed
 * arguments into JNI values and call the Java implementation directly. When Java hands over an
 * instance whose concrete type has no managed subclass, the internal invoker class forwards the
 * abstract members back to that Java object.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Loopj.Android.Jpush.Http {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='BaseJsonHttpResponseHandler']"
	[global::Android.Runtime.Register ("com/loopj/android/jpush/http/BaseJsonHttpResponseHandler", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"JSON_TYPE"})]
	public abstract class BaseJsonHttpResponseHandler : global::Com.Loopj.Android.Jpush.Http.TextHttpResponseHandler {
		// Shared by every member below to look up the Java class and its constructors and methods
		// by JNI signature.
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/loopj/android/jpush/http/BaseJsonHttpResponseHandler", typeof (BaseJsonHttpResponseHandler));

		// Raw global handle of the Java class, read from the same peer members as ThresholdClass.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// ThresholdClass and ThresholdType together tell the runtime where the bound Java
		// hierarchy ends and managed subclasses begin.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Used when the runtime wraps an existing Java object; transfer decides whether this
		// wrapper takes ownership of javaReference.
		protected BaseJsonHttpResponseHandler (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='BaseJsonHttpResponseHandler']/constructor[@name='BaseJsonHttpResponseHandler' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseJsonHttpResponseHandler ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object is already attached, so creating a second
			// one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than this abstract type lets a managed subclass have its
			// own Java type's constructor run.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance, which runs the Java constructor
			// on it; TransferLocalRef makes this object own the new reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='BaseJsonHttpResponseHandler']/constructor[@name='BaseJsonHttpResponseHandler' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe BaseJsonHttpResponseHandler (string p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference that the finally block always deletes, even if
			// construction throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Arguments live on the stack only for this call, so nothing here needs freeing
				// beyond the string reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='BaseJsonHttpResponseHandler']/method[@name='onFailure' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register ("onFailure", "(I[Lorg/apache/http/Header;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public sealed override unsafe void OnFailure (int p0, global::Org.Apache.Http.IHeader[] p1, string p2, global::Java.Lang.Throwable p3)
		{
			// A Java copy of the headers is made so Java code can read and edit them.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// A null Throwable is passed as a zero handle, which Java receives as null.
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p3).Handle);
				// The nonvirtual call runs the Java class's own onFailure body. A virtual call
				// could dispatch back into this sealed override and loop.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("onFailure.(I[Lorg/apache/http/Header;Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				// Edits Java made to the header array are copied into the caller's array before
				// the local reference is dropped; a null array has nothing to copy or delete.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Built once on first request and then reused for every registration of the five-argument
		// onFailure.
		static Delegate cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		// The Register attribute on the abstract OnFailure names this method; the runtime calls it
		// to get the delegate it binds to Java's native onFailure. Warning 0169 is silenced
		// because this code is reached only by that name.
		static Delegate GetOnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_lang_String_Ljava_lang_Object_);
			return cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_lang_String_Ljava_lang_Object_;
		}

		// Java arguments follow jnienv and the object handle in Java order: int status, header
		// array, Throwable, String, Object.
		static void n_OnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			// DoNotTransfer is used because references passed into a native call belong to Java;
			// the wrappers must not delete them.
			global::Com.Loopj.Android.Jpush.Http.BaseJsonHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.BaseJsonHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The headers arrive as a managed copy, so an override's edits reach Java only through
			// the copy-back below.
			global::Org.Apache.Http.IHeader[] p1 = (global::Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
			global::Java.Lang.Throwable p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p4, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch reaches the subclass override, or the invoker's forwarder for
			// Java-only implementations.
			__this.OnFailure (p0, p1, p2, p3, p4);
			// Writes the override's changes to the header array back into the Java array.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='BaseJsonHttpResponseHandler']/method[@name='onFailure' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='java.lang.Throwable'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("onFailure", "(I[Lorg/apache/http/Header;Ljava/lang/Throwable;Ljava/lang/String;Ljava/lang/Object;)V", "GetOnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public abstract void OnFailure (int p0, global::Org.Apache.Http.IHeader[] p1, global::Java.Lang.Throwable p2, string p3, global::Java.Lang.Object p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='BaseJsonHttpResponseHandler']/method[@name='onSuccess' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onSuccess", "(I[Lorg/apache/http/Header;Ljava/lang/String;)V", "")]
		public sealed override unsafe void OnSuccess (int p0, global::Org.Apache.Http.IHeader[] p1, string p2)
		{
			// Same marshalling as the sealed OnFailure: the array and string become local
			// references, both released in finally.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Nonvirtual for the same reason as onFailure: it avoids re-entering this sealed
				// override.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("onSuccess.(I[Lorg/apache/http/Header;Ljava/lang/String;)V", this, __args);
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Cached connector for the four-argument onSuccess, filled on first request.
		static Delegate cb_onSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_onSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_onSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_OnSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Object_);
			return cb_onSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Object_;
		}

		// Receives Java's onSuccess(int, Header[], String, Object) and forwards it to the managed
		// override. Arrays are copied in and out as in the onFailure connector.
		static void n_OnSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Loopj.Android.Jpush.Http.BaseJsonHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.BaseJsonHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Http.IHeader[] p1 = (global::Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSuccess (p0, p1, p2, p3);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='BaseJsonHttpResponseHandler']/method[@name='onSuccess' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("onSuccess", "(I[Lorg/apache/http/Header;Ljava/lang/String;Ljava/lang/Object;)V", "GetOnSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public abstract void OnSuccess (int p0, global::Org.Apache.Http.IHeader[] p1, string p2, global::Java.Lang.Object p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.jpush.http']/class[@name='BaseJsonHttpResponseHandler']/method[@name='parseResponse' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("parseResponse", "(Ljava/lang/String;Z)Ljava/lang/Object;", "GetParseResponse_Ljava_lang_String_ZHandler")]
		protected abstract global::Java.Lang.Object ParseResponse (string p0, bool p1);

		// Cached connector for parseResponse, built on first request.
		static Delegate cb_parseResponse_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetParseResponse_Ljava_lang_String_ZHandler ()
		{
			if (cb_parseResponse_Ljava_lang_String_Z == null)
				cb_parseResponse_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_ParseResponse_Ljava_lang_String_Z);
			return cb_parseResponse_Ljava_lang_String_Z;
		}

		// The bool arrives as-is; only the string handle needs converting.
		static IntPtr n_ParseResponse_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Loopj.Android.Jpush.Http.BaseJsonHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.BaseJsonHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The parsed object is returned to Java as a new local reference; a null result
			// becomes a zero handle, which Java sees as null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParseResponse (p0, p1));
			return __ret;
		}
#pragma warning restore 0169
	}

	/// <summary>
	/// Registered under the same Java class name, so Java objects of that class with no managed
	/// subclass are wrapped with this concrete type.
	/// </summary>
	[global::Android.Runtime.Register ("com/loopj/android/jpush/http/BaseJsonHttpResponseHandler", DoNotGenerateAcw=true)]
	internal class BaseJsonHttpResponseHandlerInvoker : BaseJsonHttpResponseHandler {

		public BaseJsonHttpResponseHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Hides the base field so this type's lookups go through its own peer members, typed to
		/// the invoker.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new JniPeerMembers ("com/loopj/android/jpush/http/BaseJsonHttpResponseHandler", typeof (BaseJsonHttpResponseHandlerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("onFailure", "(I[Lorg/apache/http/Header;Ljava/lang/Throwable;Ljava/lang/String;Ljava/lang/Object;)V", "GetOnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public override unsafe void OnFailure (int p0, global::Org.Apache.Http.IHeader[] p1, global::Java.Lang.Throwable p2, string p3, global::Java.Lang.Object p4)
		{
			// Each reference created here is deleted in finally, whether or not the Java call
			// throws.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			// The Object argument gets a fresh local reference that must be deleted. The Throwable
			// passes its existing handle, which needs no cleanup.
			IntPtr native_p4 = JNIEnv.ToLocalJniHandle (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p2).Handle);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				// A virtual call into the Java object, so its concrete implementation of the
				// abstract method runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onFailure.(I[Lorg/apache/http/Header;Ljava/lang/Throwable;Ljava/lang/String;Ljava/lang/Object;)V", this, __args);
			} finally {
				// Copies Java's edits back into the managed header array, as the sealed overrides
				// do.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		[global::Android.Runtime.Register ("onSuccess", "(I[Lorg/apache/http/Header;Ljava/lang/String;Ljava/lang/Object;)V", "GetOnSuccess_IarrayLorg_apache_http_Header_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public override unsafe void OnSuccess (int p0, global::Org.Apache.Http.IHeader[] p1, string p2, global::Java.Lang.Object p3)
		{
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.ToLocalJniHandle (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				// Dispatches to the Java object's own onSuccess implementation with the four
				// marshalled arguments.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onSuccess.(I[Lorg/apache/http/Header;Ljava/lang/String;Ljava/lang/Object;)V", this, __args);
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		[global::Android.Runtime.Register ("parseResponse", "(Ljava/lang/String;Z)Ljava/lang/Object;", "GetParseResponse_Ljava_lang_String_ZHandler")]
		protected override unsafe global::Java.Lang.Object ParseResponse (string p0, bool p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// The call returns a local reference to the parsed result, or zero when Java
				// returns null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("parseResponse.(Ljava/lang/String;Z)Ljava/lang/Object;", this, __args);
				// TransferLocalRef hands that reference to the returned wrapper, so it is not
				// deleted here.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the argument string is released here; the result's reference now belongs to
				// the returned object.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
