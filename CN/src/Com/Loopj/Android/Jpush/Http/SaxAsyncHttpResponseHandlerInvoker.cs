/*
 * Lets managed code call the two callbacks of the Java SaxAsyncHttpResponseHandler class on a Java
 * object known only by its handle, by forwarding each call through JNI. Both overrides work the
 * same way. They turn the header array and the object into local JNI references and pack them with
 * the int into a three-slot argument buffer. They then invoke the Java method by name and
 * signature, copy the array back and free both references.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Loopj.Android.Jpush.Http;
using Java.Interop;

namespace Com.Loopj.Android.Jpush.Http {
	[global::Android.Runtime.RegisterAttribute ("com/loopj/android/jpush/http/SaxAsyncHttpResponseHandler", DoNotGenerateAcw=true)]
	internal partial class SaxAsyncHttpResponseHandlerInvoker : global::Com.Loopj.Android.Jpush.Http.SaxAsyncHttpResponseHandler {
		/// <summary>
		/// Caches the JNI class and method lookups for the Java class, and both overrides resolve
		/// their methods through it.
		/// </summary>
		static readonly JniPeerMembers _members = new JniPeerMembers ("com/loopj/android/jpush/http/SaxAsyncHttpResponseHandler", typeof (SaxAsyncHttpResponseHandlerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, and transfer decides whether this wrapper takes over that
		/// reference.
		/// </summary>
		public SaxAsyncHttpResponseHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::Android.Runtime.RegisterAttribute ("onFailure", "(I[Lorg/apache/http/Header;Lorg/xml/sax/helpers/DefaultHandler;)V", "GetOnFailure_IarrayLorg_apache_http_Header_Lorg_xml_sax_helpers_DefaultHandler_Handler")]
		public override unsafe void OnFailure (int p0, global::Org.Apache.Http.IHeader[] p1, global::Java.Lang.Object p2)
		{
			var native_p1 = JNIEnv.NewArray (p1);
			var native_p2 = JNIEnv.ToLocalJniHandle (p2);
			try {
				// Slots follow the order of the JNI signature: int, then the Header array, then
				// the DefaultHandler.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Dispatch is virtual on the Java object, so whatever concrete class it is runs
				// its own onFailure.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onFailure.(I[Lorg/apache/http/Header;Lorg/xml/sax/helpers/DefaultHandler;)V", this, __args);
			} finally {
				// Copying back carries any element changes made on the Java side into the managed
				// array, which is only possible when one was passed.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				};
				// Release happens in finally, so the local references are freed even when the Java
				// call throws.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("onSuccess", "(I[Lorg/apache/http/Header;Lorg/xml/sax/helpers/DefaultHandler;)V", "GetOnSuccess_IarrayLorg_apache_http_Header_Lorg_xml_sax_helpers_DefaultHandler_Handler")]
		public override unsafe void OnSuccess (int p0, global::Org.Apache.Http.IHeader[] p1, global::Java.Lang.Object p2)
		{
			var native_p1 = JNIEnv.NewArray (p1);
			var native_p2 = JNIEnv.ToLocalJniHandle (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Identical marshalling to OnFailure; only the Java method name in the id differs.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onSuccess.(I[Lorg/apache/http/Header;Lorg/xml/sax/helpers/DefaultHandler;)V", this, __args);
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				};
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
	}
}
