/*
 * Exposes a Java HTTP entity wrapper that takes an inner entity, a progress listener and two
 * longs, plus a nested output stream type with a static changeTransferredBytes method. Managed
 * code only constructs it; all behaviour lives in the Java class, reached through the _members
 * tables.
 */
using System;
using Android.Runtime;

namespace Com.Upyun.Jpush.Api.Main {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.upyun.jpush.api.main']/class[@name='CountingHttpEntity']"
	[global::Android.Runtime.Register ("com/upyun/jpush/api/main/CountingHttpEntity", DoNotGenerateAcw=true)]
	public class CountingHttpEntity : global::Org.Apache.Http.Entity.HttpEntityWrapper {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		protected CountingHttpEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.upyun.jpush.api.main']/class[@name='CountingHttpEntity']/constructor[@name='CountingHttpEntity' and count(parameter)=4 and parameter[1][@type='org.apache.http.HttpEntity'] and parameter[2][@type='com.upyun.jpush.api.listener.ProgressListener'] and parameter[3][@type='long'] and parameter[4][@type='long']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/apache/http/HttpEntity;Lcom/upyun/jpush/api/listener/ProgressListener;JJ)V", "")]
		public unsafe CountingHttpEntity (global::Org.Apache.Http.IHttpEntity p0, global::Com.Upyun.Jpush.Api.Listener.IProgressListener p1, long p2, long p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java side is activating an existing object, so nothing
			// more is created.
			if (Handle != IntPtr.Zero)
				return;

			// Four slots, one per Java constructor parameter in declared order: entity, listener,
			// then the two longs.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [4];
			// A null entity or listener is passed as a null Java reference; a non-null one must be
			// a Java.Lang.Object subclass for the cast to succeed.
			__args [0] = new Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new Java.Interop.JniArgumentValue (p2);
			__args [3] = new Java.Interop.JniArgumentValue (p3);
			// The descriptor string must match the Java constructor exactly; the same string and
			// arguments go to FinishCreateInstance below so a managed subclass's Java counterpart
			// runs that constructor.
			var __id = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/http/HttpEntity;Lcom/upyun/jpush/api/listener/ProgressListener;JJ)V", GetType (), __args);
			// Ownership of the new local reference moves to this object.
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/http/HttpEntity;Lcom/upyun/jpush/api/listener/ProgressListener;JJ)V", this, __args);
		}

		/// <summary>
		/// Ties this type to the outer Java class; the nested type below keeps its own table keyed
		/// by the $-separated inner class name.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/upyun/jpush/api/main/CountingHttpEntity", typeof (CountingHttpEntity));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.upyun.jpush.api.main']/class[@name='CountingHttpEntity.CountingOutputStream']"
		[global::Android.Runtime.Register ("com/upyun/jpush/api/main/CountingHttpEntity$CountingOutputStream", DoNotGenerateAcw=true)]
		public class CountingOutputStream : global::Java.IO.FilterOutputStream {
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			protected CountingOutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.upyun.jpush.api.main']/class[@name='CountingHttpEntity.CountingOutputStream']/method[@name='changeTransferredBytes' and count(parameter)=0]"
			[global::Android.Runtime.Register ("changeTransferredBytes", "()V", "")]
			public static unsafe void ChangeTransferredBytes ()
			{
				// Static call with no arguments, so null is passed for the argument array.
				_members.StaticMethods.InvokeVoidMethod ("changeTransferredBytes.()V", null);
			}

			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/upyun/jpush/api/main/CountingHttpEntity$CountingOutputStream", typeof (CountingHttpEntity.CountingOutputStream));
		}
	}
}
