/*
 * Wraps a Java class with static methods that take an upload token and a record message, plus a
 * nested abstract RecordMsg type that managed code can subclass. Calls from C# go one way: the
 * static wrappers put Java handles into a stack-allocated argument array and invoke the matching
 * Java static method. RecordMsg supports the other direction: a Java call to toRecordMsg on a
 * managed subclass goes through a registered native callback to the C# override, and its string is
 * turned into a Java string. RecordMsgInvoker covers Java objects that have no managed subclass by
 * forwarding ToRecordMsg back to Java.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using CN.Jmessage.Support.Qiniu.Android.Storage;
using CN.Jmessage.Support.Qiniu.Android.Utils;

namespace CN.Jmessage.Support.Qiniu.Android.Collect
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.collect']/class[@name='UploadInfoCollector']"
	[global::Android.Runtime.Register("cn/jmessage/support/qiniu/android/collect/UploadInfoCollector", DoNotGenerateAcw = true)]
	public sealed class UploadInfoCollector : global::Java.Lang.Object
	{
		/// <summary>
		/// Peer table for the outer Java class. The nested types keep their own tables, keyed by
		/// the $-separated inner class name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("cn/jmessage/support/qiniu/android/collect/UploadInfoCollector", typeof(UploadInfoCollector));

		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.collect']/class[@name='UploadInfoCollector.RecordMsg']"
		[global::Android.Runtime.Register("cn/jmessage/support/qiniu/android/collect/UploadInfoCollector$RecordMsg", DoNotGenerateAcw = true)]
		public abstract class RecordMsg : global::Java.Lang.Object
		{
			/// <summary>
			/// The $RecordMsg name addresses the Java nested class, not the outer one.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("cn/jmessage/support/qiniu/android/collect/UploadInfoCollector$RecordMsg", typeof(RecordMsg));

			internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.collect']/class[@name='UploadInfoCollector.RecordMsg']/constructor[@name='UploadInfoCollector.RecordMsg' and count(parameter)=0]"
			[Register(".ctor", "()V", "")]
			public unsafe RecordMsg() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips Java construction when the runtime has already bound this wrapper to an
				// existing Java object.
				if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
					return;

				try
				{

					// For a managed subclass, GetType() returns the subclass, so the Java object
					// created is the Java peer registered for that subclass rather than the
					// abstract base.
					var __r = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
					SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance("()V", this, null);
				}
				finally
				{
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.collect']/class[@name='UploadInfoCollector.RecordMsg']/method[@name='toRecordMsg' and count(parameter)=0]"
			[Register("toRecordMsg", "()Ljava/lang/String;", "GetToRecordMsgHandler")]
			public abstract string? ToRecordMsg();

			/// <summary>
			/// Cached delegate, built once, so the native method bound to toRecordMsg keeps
			/// pointing at one stable delegate.
			/// </summary>
			static Delegate? cb_toRecordMsg;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on ToRecordMsg names this method, and the runtime calls it
			/// when it registers native methods for a managed subclass. The null check builds the
			/// delegate only on the first call.
			/// </summary>
			static Delegate GetToRecordMsgHandler()
			{
				if (cb_toRecordMsg == null)
					cb_toRecordMsg = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_ToRecordMsg);
				return cb_toRecordMsg;
			}

			/// <summary>
			/// Entry point when Java calls toRecordMsg on an object backed by a managed subclass.
			/// It looks up the managed wrapper for the Java this without taking ownership, runs the
			/// C# override, and returns a new local reference to the resulting Java string, or zero
			/// if the override returned null.
			/// </summary>
			static IntPtr n_ToRecordMsg(IntPtr jnienv, IntPtr native__this)
			{
				global::CN.Jmessage.Support.Qiniu.Android.Collect.UploadInfoCollector.RecordMsg __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Collect.UploadInfoCollector.RecordMsg>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString(__this.ToRecordMsg());
			}
#pragma warning restore 0169

			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

			protected override global::System.Type ThresholdType => _members.ManagedPeerType;

			/// <summary>
			/// Protected, so only subclasses and the invoker can wrap an existing Java reference.
			/// </summary>
			protected RecordMsg(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{ }

		}

		/// <summary>
		/// Registered to the same Java class as RecordMsg. This lets the runtime build a concrete
		/// wrapper when a Java RecordMsg object without a managed subclass reaches managed code,
		/// because the abstract type cannot be created.
		/// </summary>
		[global::Android.Runtime.Register("cn/jmessage/support/qiniu/android/collect/UploadInfoCollector$RecordMsg", DoNotGenerateAcw = true)]
		internal class RecordMsgInvoker : RecordMsg
		{
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("cn/jmessage/support/qiniu/android/collect/UploadInfoCollector$RecordMsg", typeof(RecordMsgInvoker));

			public RecordMsgInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
			{
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

			/// <summary>
			/// No ThresholdClass override here, so the class handle from RecordMsg is used.
			/// </summary>
			protected override global::System.Type ThresholdType => _members.ManagedPeerType;

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.collect']/class[@name='UploadInfoCollector.RecordMsg']/method[@name='toRecordMsg' and count(parameter)=0]"
			[Register("toRecordMsg", "()Ljava/lang/String;", "GetToRecordMsgHandler")]
			public override unsafe string? ToRecordMsg()
			{
				const string __id = "toRecordMsg.()Ljava/lang/String;";
				try
				{
					// InvokeAbstractObjectMethod always dispatches virtually on the Java object,
					// which fits because the implementation must come from the Java side.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
					// GetString releases the returned local reference, and a null Java result
					// gives null.
					return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.collect']/class[@name='UploadInfoCollector']/method[@name='clean' and count(parameter)=0]"
		[Register("clean", "()V", "")]
		public static unsafe void Clean()
		{
			// Clean and Reset only forward to the Java static methods, with no arguments.
			const string __id = "clean.()V";
			try
			{
				_members.StaticMethods.InvokeVoidMethod(__id, null);
			}
			finally
			{
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.collect']/class[@name='UploadInfoCollector']/method[@name='handleHttp' and count(parameter)=2 and parameter[1][@type='cn.jmessage.support.qiniu.android.storage.UpToken'] and parameter[2][@type='cn.jmessage.support.qiniu.android.collect.UploadInfoCollector.RecordMsg']]"
		[Register("handleHttp", "(Lcn/jmessage/support/qiniu/android/storage/UpToken;Lcn/jmessage/support/qiniu/android/collect/UploadInfoCollector$RecordMsg;)V", "")]
		public static unsafe void HandleHttp(global::CN.Jmessage.Support.Qiniu.Android.Storage.UpToken? p0, global::CN.Jmessage.Support.Qiniu.Android.Collect.UploadInfoCollector.RecordMsg? p1)
		{
			// The descriptor fixes the parameter types to UpToken and RecordMsg, in that order,
			// and must match the Java method exactly.
			const string __id = "handleHttp.(Lcn/jmessage/support/qiniu/android/storage/UpToken;Lcn/jmessage/support/qiniu/android/collect/UploadInfoCollector$RecordMsg;)V";
			try
			{
				// Arguments are stack-allocated for the length of the call. A null managed
				// argument becomes a zero handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
				__args[1] = new JniArgumentValue(p1 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
				_members.StaticMethods.InvokeVoidMethod(__id, __args);
			}
			finally
			{
				// KeepAlive holds each wrapper until the call has returned, so the garbage
				// collector cannot collect it and release its Java reference while Java still uses
				// the raw handle read above.
				global::System.GC.KeepAlive(p0);
				global::System.GC.KeepAlive(p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.collect']/class[@name='UploadInfoCollector']/method[@name='handleUpload' and count(parameter)=2 and parameter[1][@type='cn.jmessage.support.qiniu.android.storage.UpToken'] and parameter[2][@type='cn.jmessage.support.qiniu.android.collect.UploadInfoCollector.RecordMsg']]"
		[Register("handleUpload", "(Lcn/jmessage/support/qiniu/android/storage/UpToken;Lcn/jmessage/support/qiniu/android/collect/UploadInfoCollector$RecordMsg;)V", "")]
		public static unsafe void HandleUpload(global::CN.Jmessage.Support.Qiniu.Android.Storage.UpToken? p0, global::CN.Jmessage.Support.Qiniu.Android.Collect.UploadInfoCollector.RecordMsg? p1)
		{
			// Same marshalling as HandleHttp; only the target Java method differs.
			const string __id = "handleUpload.(Lcn/jmessage/support/qiniu/android/storage/UpToken;Lcn/jmessage/support/qiniu/android/collect/UploadInfoCollector$RecordMsg;)V";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
				__args[1] = new JniArgumentValue(p1 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
				_members.StaticMethods.InvokeVoidMethod(__id, __args);
			}
			finally
			{
				global::System.GC.KeepAlive(p0);
				global::System.GC.KeepAlive(p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.collect']/class[@name='UploadInfoCollector']/method[@name='reset' and count(parameter)=0]"
		[Register("reset", "()V", "")]
		public static unsafe void Reset()
		{
			const string __id = "reset.()V";
			try
			{
				_members.StaticMethods.InvokeVoidMethod(__id, null);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Routes member access for the outer class through its own peer table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// The runtime uses this to wrap an existing Java object of this class.
		/// </summary>
		internal UploadInfoCollector(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{ }
	}
}
