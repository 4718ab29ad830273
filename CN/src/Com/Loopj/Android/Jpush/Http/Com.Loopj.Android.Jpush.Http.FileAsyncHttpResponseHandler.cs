/*
 * Lets C# code use a Java handler that streams an HTTP response into a java.io.File and reports a
 * status code, headers and that File instead of a byte array. Calls from C# reach the Java methods
 * through the shared _members table, using string keys that hold the Java name and JNI signature.
 * Calls from Java into C# overrides arrive through static n_* callbacks. Each callback is reached
 * through a Get*Handler method named in a Register attribute, which builds its delegate on first
 * use and caches it. The byte-array OnSuccess and OnFailure are sealed, so the File-based pair are
 * the members a subclass implements.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Loopj.Android.Jpush.Http {
	/// <summary>
	/// <para>Abstract Handler that allows for downloading a File from Http Server  </para>
	/// </summary>
	[global::Android.Runtime.Register ("com/loopj/android/jpush/http/FileAsyncHttpResponseHandler", DoNotGenerateAcw=true)]
	public abstract class FileAsyncHttpResponseHandler : global::Com.Loopj.Android.Jpush.Http.AsyncHttpResponseHandler {

		/// <summary>
		/// Shared JNI lookup table for this Java class. Every method, field and constructor call
		/// below finds its target by the string key it passes here, so each key must match the Java
		/// name and signature exactly. The `new` modifier hides the base class's table, so these
		/// calls resolve against this class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/loopj/android/jpush/http/FileAsyncHttpResponseHandler", typeof (FileAsyncHttpResponseHandler));

		/// <summary>
		/// Raw handle of the Java class object. It is read from the shared peer table rather than
		/// stored per instance.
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
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// wrapper level stands for when it compares them with an instance's actual type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value says whether this wrapper
		/// takes over the handle's reference or only borrows it.
		/// </summary>
		protected FileAsyncHttpResponseHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegates for the Java-to-C# callbacks. Each is null until its Get*Handler method
		/// first runs and is reused after that.
		/// </summary>
		static Delegate cb_getTargetFile;
		static Delegate cb_deleteTargetFile;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on TargetFile, so the runtime calls it when it binds the
		/// Java getTargetFile method to managed code. It wraps n_GetTargetFile in a delegate that
		/// Java can invoke.
		/// </summary>
		static Delegate GetGetTargetFileHandler ()
		{
			if (cb_getTargetFile == null)
				cb_getTargetFile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTargetFile);
			return cb_getTargetFile;
		}

		/// <summary>
		/// Entry point used when Java calls getTargetFile on an object whose managed class
		/// overrides TargetFile. It finds the managed peer for the Java `this` without taking
		/// ownership of that handle and reads the property. It then returns a new local reference
		/// to the File, which the Java caller receives.
		/// </summary>
		static IntPtr n_GetTargetFile (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Loopj.Android.Jpush.Http.FileAsyncHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.FileAsyncHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TargetFile);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/android-signature/class[@name='FileAsyncHttpResponseHandler']/method[@name='getTargetFile' and count(parameter)=0]"
		protected virtual unsafe global::Java.IO.File TargetFile {
			[global::Android.Runtime.Register ("getTargetFile", "()Ljava/io/File;", "GetGetTargetFileHandler")]
			get {
				const string __id = "getTargetFile.()Ljava/io/File;";
				try {
					// Calls the Java getTargetFile through its key. The File wrapper takes
					// ownership of the returned local reference (TransferLocalRef), so nothing is
					// left for the caller to release.
					return global::Java.Lang.Object.GetObject<global::Java.IO.File> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetDeleteTargetFileHandler ()
		{
			if (cb_deleteTargetFile == null)
				cb_deleteTargetFile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DeleteTargetFile);
			return cb_deleteTargetFile;
		}

		/// <summary>
		/// Java-side entry for deleteTargetFile on a managed subclass. It resolves the peer without
		/// owning the handle and passes the managed override's bool back as the JNI boolean result.
		/// </summary>
		static bool n_DeleteTargetFile (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Loopj.Android.Jpush.Http.FileAsyncHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.FileAsyncHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DeleteTargetFile ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/android-signature/class[@name='FileAsyncHttpResponseHandler']/method[@name='deleteTargetFile' and count(parameter)=0]"
		[global::Android.Runtime.Register ("deleteTargetFile", "()Z", "GetDeleteTargetFileHandler")]
		public virtual unsafe bool DeleteTargetFile ()
		{
			const string __id = "deleteTargetFile.()Z";
			try {
				// Calls the Java deleteTargetFile on this object. A boolean comes back directly,
				// so there is no handle to release.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_getResponseData_Lorg_apache_http_HttpEntity_;
		static Delegate cb_getTemporaryFile_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetResponseData_Lorg_apache_http_HttpEntity_Handler ()
		{
			if (cb_getResponseData_Lorg_apache_http_HttpEntity_ == null)
				cb_getResponseData_Lorg_apache_http_HttpEntity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr,IntPtr>) n_GetResponseData_Lorg_apache_http_HttpEntity_);
			return cb_getResponseData_Lorg_apache_http_HttpEntity_;
		}

		/// <summary>
		/// Java-side entry for getResponseData. It wraps the entity handle without ownership and
		/// runs the managed override. It then copies the returned bytes into a new Java byte[],
		/// which goes back to Java as a local reference.
		/// </summary>
		static IntPtr n_GetResponseData_Lorg_apache_http_HttpEntity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Loopj.Android.Jpush.Http.FileAsyncHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.FileAsyncHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Http.IHttpEntity p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHttpEntity> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetResponseData (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/android-signature/class[@name='FileAsyncHttpResponseHandler']/method[@name='getResponseData' and count(parameter)=1 and parameter[1][@type='org.apache.http.HttpEntity']]"
		[global::Android.Runtime.Register ("getResponseData", "(Lorg/apache/http/HttpEntity;)[B", "GetGetResponseData_Lorg_apache_http_HttpEntity_Handler")]
		protected virtual unsafe byte[] GetResponseData (global::Org.Apache.Http.IHttpEntity p0)
		{
			const string __id = "getResponseData.(Lorg/apache/http/HttpEntity;)[B";
			try {
				// One-slot argument buffer on the stack. A null entity is passed as a zero handle,
				// which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The returned Java byte[] is copied into a managed byte array. Because of
				// TransferLocalRef, its local reference is released as part of that conversion.
				return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetTemporaryFile_Landroid_content_Context_Handler ()
		{
			if (cb_getTemporaryFile_Landroid_content_Context_ == null)
				cb_getTemporaryFile_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr,IntPtr>) n_GetTemporaryFile_Landroid_content_Context_);
			return cb_getTemporaryFile_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-side entry for getTemporaryFile. It wraps the Context without ownership and asks
		/// the managed override for a File. That File goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetTemporaryFile_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Loopj.Android.Jpush.Http.FileAsyncHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.FileAsyncHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTemporaryFile (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/android-signature/class[@name='FileAsyncHttpResponseHandler']/method[@name='getTemporaryFile' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getTemporaryFile", "(Landroid/content/Context;)Ljava/io/File;", "GetGetTemporaryFile_Landroid_content_Context_Handler")]
		protected virtual unsafe global::Java.IO.File GetTemporaryFile (global::Android.Content.Context p0)
		{
			const string __id = "getTemporaryFile.(Landroid/content/Context;)Ljava/io/File;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The File wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegates for the two abstract File-based callbacks. Each is built on first
		/// request by its Get*Handler method.
		/// </summary>
		static Delegate cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_io_File_;
		static Delegate cb_onSuccess_IarrayLorg_apache_http_Header_Ljava_io_File_;
#pragma warning disable 0169
		static Delegate GetOnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_io_File_Handler ()
		{
			if (cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_io_File_ == null)
				cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_OnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_io_File_);
			return cb_onFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_io_File_;
		}

		/// <summary>
		/// Java-side entry for the File-based onFailure. The status int passes straight through and
		/// the header array is copied into a managed array. The Throwable and File are wrapped
		/// without ownership, and then the abstract OnFailure runs.
		/// </summary>
		static void n_OnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Loopj.Android.Jpush.Http.FileAsyncHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.FileAsyncHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Http.IHeader[] p1 = (global::Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
			global::Java.Lang.Throwable p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File p3 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0, p1, p2, p3);
			// Writes the managed header array back into the Java array once the handler returns,
			// so elements replaced by the override reach the Java caller. This step is skipped
			// when no managed array was produced.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		static Delegate GetOnSuccess_IarrayLorg_apache_http_Header_Ljava_io_File_Handler ()
		{
			if (cb_onSuccess_IarrayLorg_apache_http_Header_Ljava_io_File_ == null)
				cb_onSuccess_IarrayLorg_apache_http_Header_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnSuccess_IarrayLorg_apache_http_Header_Ljava_io_File_);
			return cb_onSuccess_IarrayLorg_apache_http_Header_Ljava_io_File_;
		}

		/// <summary>
		/// Java-side entry for the File-based onSuccess. The status, the copied headers and the
		/// File (wrapped without ownership) are passed to the abstract OnSuccess.
		/// </summary>
		static void n_OnSuccess_IarrayLorg_apache_http_Header_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Loopj.Android.Jpush.Http.FileAsyncHttpResponseHandler __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Jpush.Http.FileAsyncHttpResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Http.IHeader[] p1 = (global::Org.Apache.Http.IHeader[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.IHeader));
			global::Java.IO.File p2 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (p0, p1, p2);
			// Copies any header changes the handler made back into the caller's Java array.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/android-signature/class[@name='FileAsyncHttpResponseHandler']/method[@name='onFailure' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='java.lang.Throwable'] and parameter[4][@type='java.io.File']]"
		[global::Android.Runtime.Register ("onFailure", "(I[Lorg/apache/http/Header;Ljava/lang/Throwable;Ljava/io/File;)V", "GetOnFailure_IarrayLorg_apache_http_Header_Ljava_lang_Throwable_Ljava_io_File_Handler")]
		public abstract void OnFailure (int p0, global::Org.Apache.Http.IHeader[] p1, global::Java.Lang.Throwable p2, global::Java.IO.File p3);

		// Metadata.xml XPath method reference: path="/android-signature/class[@name='FileAsyncHttpResponseHandler']/method[@name='onSuccess' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='java.io.File']]"
		[global::Android.Runtime.Register ("onSuccess", "(I[Lorg/apache/http/Header;Ljava/io/File;)V", "GetOnSuccess_IarrayLorg_apache_http_Header_Ljava_io_File_Handler")]
		public abstract void OnSuccess (int p0, global::Org.Apache.Http.IHeader[] p1, global::Java.IO.File p2);

		// Metadata.xml XPath method reference: path="/android-signature/class[@name='FileAsyncHttpResponseHandler']/method[@name='onFailure' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register ("onFailure", "(I[Lorg/apache/http/Header;[BLjava/lang/Throwable;)V", "")]
		public sealed override unsafe void OnFailure (int p0, global::Org.Apache.Http.IHeader[] p1, byte[] p2, global::Java.Lang.Throwable p3)
		{
			// Copies the managed headers and bytes into new Java arrays and calls the Java
			// onFailure. It then copies the contents back and frees the temporary references. For
			// example, status 404 with two headers and a 10-byte body creates Java arrays of
			// length 2 and 10, which are passed, read back and deleted in that order.
			const string __id = "onFailure.(I[Lorg/apache/http/Header;[BLjava/lang/Throwable;)V";
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p3).Handle);
				// Nonvirtual invocation runs the Java onFailure declared on this class itself, not
				// any override of it.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and release happen in finally, so the temporary Java arrays are freed
				// even if the Java call throws. A null managed argument is skipped in this
				// cleanup.
				if (p1 != null) {
					JNIEnv.CopyArray<global::Org.Apache.Http.IHeader> (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/android-signature/class[@name='FileAsyncHttpResponseHandler']/method[@name='onSuccess' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='org.apache.http.Header[]'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("onSuccess", "(I[Lorg/apache/http/Header;[B)V", "")]
		public sealed override unsafe void OnSuccess (int p0, global::Org.Apache.Http.IHeader[] p1, byte[] p2)
		{
			// Same marshalling as the byte-array OnFailure, with three arguments and no Throwable.
			const string __id = "onSuccess.(I[Lorg/apache/http/Header;[B)V";
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Nonvirtual invocation runs this class's own Java onSuccess.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray<global::Org.Apache.Http.IHeader> (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-signature/class[@name='FileAsyncHttpResponseHandler']/field[@name='append']"
		[global::Android.Runtime.Register ("append")]
		protected bool Append {
			get {
				// Reads the Java boolean field `append` on every access. No copy is kept on the
				// managed side, so a get returns whatever value the Java object holds at that
				// moment.
				return _members.InstanceFields.GetBooleanValue ("append.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("append.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/android-signature/class[@name='FileAsyncHttpResponseHandler']/field[@name='mFile']"
		[global::Android.Runtime.Register ("mFile")]
		protected global::Java.IO.File MFile {
			get {
				// Each read fetches the mFile field as a new local reference. The File wrapper
				// takes ownership of that reference.
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("mFile.Ljava/io/File;", this);
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The value becomes a temporary local reference for the JNI field write. It is
				// deleted in finally even if the write throws, and the Java field keeps its own
				// reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mFile.Ljava/io/File;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/android-signature/class[@name='FileAsyncHttpResponseHandler']/constructor[@name='FileAsyncHttpResponseHandler' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe FileAsyncHttpResponseHandler (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this wrapper is already bound to a Java object, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);

			// Creation is split into two steps. The handle from StartCreateInstance is bound with
			// SetHandle before FinishCreateInstance runs with the same arguments, so the wrapper
			// already holds its Java object when creation completes. Reordering these steps would
			// break that.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/android-signature/class[@name='FileAsyncHttpResponseHandler']/constructor[@name='FileAsyncHttpResponseHandler' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register (".ctor", "(Ljava/io/File;)V", "")]
		public unsafe FileAsyncHttpResponseHandler (global::Java.IO.File p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same creation sequence as the Context constructor, with the File as the only
			// argument.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/io/File;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);

			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/android-signature/class[@name='FileAsyncHttpResponseHandler']/constructor[@name='FileAsyncHttpResponseHandler' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Ljava/io/File;Z)V", "")]
		public unsafe FileAsyncHttpResponseHandler (global::Java.IO.File p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same creation sequence with a File and a boolean, passed in that order to match the
			// (File, boolean) signature.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/io/File;Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);

			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
	}
}
