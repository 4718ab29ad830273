/*
 * Lets managed code read and write four fields of a Java Configuration object directly through JNI
 * field access, create a new one, and duplicate it. Every member finds its Java field or method
 * through the shared static member cache by a "name.signature" key, so those keys must match the
 * Java declarations exactly. Object results come back as local references that the wrapper takes
 * over, while references made for arguments or stored values are freed in finally blocks.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using CN.Jmessage.Support.Qiniu.Android.Http;

namespace CN.Jmessage.Support.Qiniu.Android.Bigdata
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.bigdata']/class[@name='Configuration']"
	[global::Android.Runtime.Register("cn/jmessage/support/qiniu/android/bigdata/Configuration", DoNotGenerateAcw = true)]
	public sealed class Configuration : global::Java.Lang.Object, global::Java.Lang.ICloneable
	{
		/// <summary>
		/// One cache per class: it holds the Java class reference and remembers looked-up field and
		/// method IDs for every instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("cn/jmessage/support/qiniu/android/bigdata/Configuration", typeof(Configuration));

		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.bigdata']/class[@name='Configuration']/field[@name='connectTimeout']"
		[Register("connectTimeout")]
		public int ConnectTimeout
		{
			get
			{
				const string __id = "connectTimeout.I";
				var __v = _members.InstanceFields.GetInt32Value(__id, this);
				return __v;
			}

			set
			{
				const string __id = "connectTimeout.I";
				try
				{

					// An int is copied by value into the Java field, so no JNI reference has to be
					// released.
					_members.InstanceFields.SetValue(__id, this, value);
				}
				finally
				{
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.bigdata']/class[@name='Configuration']/field[@name='pipelineHost']"
		[Register("pipelineHost")]
		public string PipelineHost
		{
			get
			{
				const string __id = "pipelineHost.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue(__id, this);
				// GetString takes over the local reference and converts it; a null Java field
				// still reaches the caller as null, because the ! checks nothing at run time.
				return JNIEnv.GetString(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			set
			{
				const string __id = "pipelineHost.Ljava/lang/String;";
				// NewString makes a temporary local reference; the Java field keeps its own
				// reference after SetValue, so the temporary is deleted in finally.
				IntPtr native_value = JNIEnv.NewString(value);
				try
				{
					_members.InstanceFields.SetValue(__id, this, new JniObjectReference(native_value));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.bigdata']/class[@name='Configuration']/field[@name='proxy']"
		[Register("proxy")]
		public global::CN.Jmessage.Support.Qiniu.Android.Http.ProxyConfiguration? Proxy
		{
			get
			{
				const string __id = "proxy.Lcn/jmessage/support/qiniu/android/http/ProxyConfiguration;";
				var __v = _members.InstanceFields.GetObjectValue(__id, this);
				// Returns the managed wrapper for the stored Java ProxyConfiguration, or null when
				// the field holds none.
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Http.ProxyConfiguration>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}

			set
			{
				const string __id = "proxy.Lcn/jmessage/support/qiniu/android/http/ProxyConfiguration;";
				// ToLocalJniHandle gives a local reference for value, released in finally once the
				// field is set.
				IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue(__id, this, new JniObjectReference(native_value));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.bigdata']/class[@name='Configuration']/field[@name='responseTimeout']"
		[Register("responseTimeout")]
		public int ResponseTimeout
		{
			get
			{
				const string __id = "responseTimeout.I";
				var __v = _members.InstanceFields.GetInt32Value(__id, this);
				return __v;
			}

			set
			{
				const string __id = "responseTimeout.I";
				try
				{

					_members.InstanceFields.SetValue(__id, this, value);
				}
				finally
				{
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.bigdata']/class[@name='Configuration']/constructor[@name='Configuration' and count(parameter)=0]"
		[Register(".ctor", "()V", "")]
		public unsafe Configuration() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so no second Java object is
			// created.
			if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
				return;

			try
			{

				// StartCreateInstance creates the Java object, SetHandle adopts the returned
				// reference, and FinishCreateInstance completes construction; the last step needs
				// the handle, so this order must be kept.
				var __r = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			}
			finally
			{
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.bigdata']/class[@name='Configuration']/method[@name='clone' and count(parameter)=0]"
		[Register("clone", "()Lcn/jmessage/support/qiniu/android/bigdata/Configuration;", "")]
		public unsafe global::CN.Jmessage.Support.Qiniu.Android.Bigdata.Configuration Clone()
		{
			const string __id = "clone.()Lcn/jmessage/support/qiniu/android/bigdata/Configuration;";
			try
			{

				// Runs Java's clone nonvirtually on this object; the class is sealed, so no
				// managed override exists to dispatch to.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Bigdata.Configuration>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			finally
			{
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.bigdata']/class[@name='Configuration']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.qiniu.android.bigdata.Configuration']]"
		[Register("copy", "(Lcn/jmessage/support/qiniu/android/bigdata/Configuration;)Lcn/jmessage/support/qiniu/android/bigdata/Configuration;", "")]
		public static unsafe global::CN.Jmessage.Support.Qiniu.Android.Bigdata.Configuration? Copy(global::CN.Jmessage.Support.Qiniu.Android.Bigdata.Configuration? p0)
		{
			const string __id = "copy.(Lcn/jmessage/support/qiniu/android/bigdata/Configuration;)Lcn/jmessage/support/qiniu/android/bigdata/Configuration;";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// A null p0 goes to Java as a null reference, and Java decides the result.
				__args[0] = new JniArgumentValue(p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Bigdata.Configuration>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// Keeps p0 reachable until the static call returns, so its Java reference is not
				// released while Java reads it.
				global::System.GC.KeepAlive(p0);
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Wraps an existing Java Configuration, adopting the reference according to transfer.
		/// </summary>
		internal Configuration(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{ }
	}
}
