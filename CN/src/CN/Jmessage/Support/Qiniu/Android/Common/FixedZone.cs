/*
 * Exposes a Java zone class as a managed type. Each member turns its arguments into JNI values,
 * calls the Java member with the matching registered name and signature through the shared
 * _members table, and converts the result back into managed objects. String and array arguments
 * become local JNI references that are released in finally blocks, so they are freed even when the
 * Java call throws. GC.KeepAlive keeps managed arguments reachable until the call returns. The
 * static Zone properties and ZoneInfos query the Java class on every read.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Support.Qiniu.Android.Common {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.common']/class[@name='FixedZone']"
	[global::Android.Runtime.Register ("cn/jmessage/support/qiniu/android/common/FixedZone", DoNotGenerateAcw=true)]
	public sealed class FixedZone : global::CN.Jmessage.Support.Qiniu.Android.Common.Zone {

		/// <summary>
		/// Handle of the Java class that _members resolved from the registered class name.
		/// </summary>
		internal new static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives base-class code this class's member table, so inherited calls resolve against
		/// FixedZone's Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Every field, method and constructor lookup in this class goes through this table by name
		/// plus JNI signature. The class name here must match the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/qiniu/android/common/FixedZone", typeof (FixedZone));

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this peer takes ownership of
		/// that reference.
		/// </summary>
		internal FixedZone (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.common']/class[@name='FixedZone']/field[@name='zone0']"
		[Register ("zone0")]
		public static global::CN.Jmessage.Support.Qiniu.Android.Common.Zone Zone0 {
			get {
				// Each read fetches the static field from Java again and wraps the returned local
				// reference as a Zone, taking ownership of it.
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Common.Zone> (_members.StaticFields.GetObjectValue ("zone0.Lcn/jmessage/support/qiniu/android/common/Zone;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.common']/class[@name='FixedZone']/field[@name='zone1']"
		[Register ("zone1")]
		public static global::CN.Jmessage.Support.Qiniu.Android.Common.Zone Zone1 {
			get {
				// Same pattern as Zone0, reading the zone1 field.
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Common.Zone> (_members.StaticFields.GetObjectValue ("zone1.Lcn/jmessage/support/qiniu/android/common/Zone;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.common']/class[@name='FixedZone']/field[@name='zone2']"
		[Register ("zone2")]
		public static global::CN.Jmessage.Support.Qiniu.Android.Common.Zone Zone2 {
			get {
				// Same pattern as Zone0, reading the zone2 field.
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Common.Zone> (_members.StaticFields.GetObjectValue ("zone2.Lcn/jmessage/support/qiniu/android/common/Zone;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.common']/class[@name='FixedZone']/field[@name='zoneAs0']"
		[Register ("zoneAs0")]
		public static global::CN.Jmessage.Support.Qiniu.Android.Common.Zone ZoneAs0 {
			get {
				// Same pattern as Zone0, reading the zoneAs0 field.
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Common.Zone> (_members.StaticFields.GetObjectValue ("zoneAs0.Lcn/jmessage/support/qiniu/android/common/Zone;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.common']/class[@name='FixedZone']/field[@name='zoneNa0']"
		[Register ("zoneNa0")]
		public static global::CN.Jmessage.Support.Qiniu.Android.Common.Zone ZoneNa0 {
			get {
				// Same pattern as Zone0, reading the zoneNa0 field.
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Common.Zone> (_members.StaticFields.GetObjectValue ("zoneNa0.Lcn/jmessage/support/qiniu/android/common/Zone;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.common']/class[@name='FixedZone']/constructor[@name='FixedZone' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.qiniu.android.common.ZoneInfo']]"
		[Register (".ctor", "(Lcn/jmessage/support/qiniu/android/common/ZoneInfo;)V", "")]
		public unsafe FixedZone (global::CN.Jmessage.Support.Qiniu.Android.Common.ZoneInfo p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so creating it again
			// would make a second, orphaned Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null ZoneInfo reaches the Java constructor as a null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StartCreateInstance allocates the Java object, SetHandle binds this peer to it
				// and takes over the local reference, and FinishCreateInstance then runs the Java
				// constructor with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcn/jmessage/support/qiniu/android/common/ZoneInfo;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcn/jmessage/support/qiniu/android/common/ZoneInfo;)V", this, __args);
			} finally {
				// Keeps p0 alive until the Java constructor has used its handle.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.common']/class[@name='FixedZone']/constructor[@name='FixedZone' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register (".ctor", "([Ljava/lang/String;)V", "")]
		public unsafe FixedZone (string[] p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the ZoneInfo constructor: an existing handle means there is nothing to
			// create.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed string array into a new Java array, which is held as a local
			// reference for the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __r = _members.InstanceMethods.StartCreateInstance ("([Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([Ljava/lang/String;)V", this, __args);
			} finally {
				// Any changes the Java constructor made to the array are copied back into p0
				// before the local reference is deleted.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("frozenDomain", "(Ljava/lang/String;)V", "")]
		public sealed override unsafe void FrozenDomain (string p0)
		{
			// The Java string is a local reference, deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Nonvirtual dispatch runs FixedZone's own Java implementation of frozenDomain.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("frozenDomain.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("preQuery", "(Ljava/lang/String;Lcn/jmessage/support/qiniu/android/common/Zone$QueryHandler;)V", "")]
		public sealed override unsafe void PreQuery (string p0, global::CN.Jmessage.Support.Qiniu.Android.Common.Zone.IQueryHandler p1)
		{
			// p0 is converted the same way as in FrozenDomain.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null handler reaches Java as a null reference. GC.KeepAlive below keeps the
				// handler's peer alive for the length of the call.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("preQuery.(Ljava/lang/String;Lcn/jmessage/support/qiniu/android/common/Zone$QueryHandler;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		[global::Android.Runtime.Register ("preQuery", "(Ljava/lang/String;)Z", "")]
		public sealed override unsafe bool PreQuery (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The Java boolean result is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("preQuery.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("upHost", "(Ljava/lang/String;ZLjava/lang/String;)Ljava/lang/String;", "")]
		public sealed override unsafe string UpHost (string p0, bool p1, string p2)
		{
			// Both string arguments become local references, and each one is deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				// The bool is passed directly as a JNI boolean value.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("upHost.(Ljava/lang/String;ZLjava/lang/String;)Ljava/lang/String;", this, __args);
				// Converts the returned Java string to a managed string and takes ownership of its
				// local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		public static unsafe global::System.Collections.Generic.IList<global::CN.Jmessage.Support.Qiniu.Android.Common.ZoneInfo> ZoneInfos {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.common']/class[@name='FixedZone']/method[@name='getZoneInfos' and count(parameter)=0]"
			[Register ("getZoneInfos", "()Ljava/util/List;", "")]
			get {
				// Static call with no arguments, which is why null is passed for the argument
				// pointer.
				const string __id = "getZoneInfos.()Ljava/util/List;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Wraps the returned java.util.List as IList<ZoneInfo> and takes ownership of
					// the local reference.
					return global::Android.Runtime.JavaList<global::CN.Jmessage.Support.Qiniu.Android.Common.ZoneInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.common']/class[@name='FixedZone']/method[@name='createZoneInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("createZoneInfo", "([Ljava/lang/String;)Lcn/jmessage/support/qiniu/android/common/ZoneInfo;", "")]
		public static unsafe global::CN.Jmessage.Support.Qiniu.Android.Common.ZoneInfo CreateZoneInfo (string[] p0)
		{
			// Builds a Java string array from p0 for the static createZoneInfo call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __id = "createZoneInfo.([Ljava/lang/String;)Lcn/jmessage/support/qiniu/android/common/ZoneInfo;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned Java object as a ZoneInfo and takes ownership of its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Common.ZoneInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					// Any changes the Java side made to the array are copied back into p0, and
					// then the Java array is released.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}
	}
}
