/*
 * Wraps a Java class that is built either from an int, a list of strings and a map from string to
 * Long, or from a JSON object through a static factory. The constructor turns the managed list and
 * dictionary into temporary Java collections, passes them to the Java constructor, and then drops
 * its local references. FrozenDomain is virtual and has a native callback, so Java calls to
 * frozenDomain on a managed subclass reach its C# override. UpDomainsList and UpDomainsMap read
 * and write two instance fields of the Java object directly.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Org.Json;

namespace CN.Jmessage.Support.Qiniu.Android.Common
{

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.common']/class[@name='ZoneInfo']"
	[global::Android.Runtime.Register("cn/jmessage/support/qiniu/android/common/ZoneInfo", DoNotGenerateAcw = true)]
	public class ZoneInfo : global::Java.Lang.Object
	{
		/// <summary>
		/// Peer table used by the constructor, the factory, the frozenDomain call and both field
		/// properties.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("cn/jmessage/support/qiniu/android/common/ZoneInfo", typeof(ZoneInfo));

		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.common']/class[@name='ZoneInfo']/constructor[@name='ZoneInfo' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Long&gt;']]"

		[Register(".ctor", "(ILjava/util/List;Ljava/util/Map;)V", "")]
		public unsafe ZoneInfo(int p0, global::System.Collections.Generic.IList<string>? p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Long>? p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when the runtime has already bound this wrapper to an
			// existing Java object.
			if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
				return;

			// ToLocalJniHandle turns each managed collection into a Java List or Map local
			// reference, or zero for null. Both references are deleted in the finally block
			// whatever the constructor does.
			IntPtr native_p1 = JavaList<string>.ToLocalJniHandle(p1);
			IntPtr native_p2 = JavaDictionary<string, Java.Lang.Long>.ToLocalJniHandle(p2);
			try
			{
				// The slot order follows the descriptor (I, List, Map), so the int goes first.
				JniArgumentValue* __args = stackalloc JniArgumentValue[3];
				__args[0] = new JniArgumentValue(p0);
				__args[1] = new JniArgumentValue(native_p1);
				__args[2] = new JniArgumentValue(native_p2);
				var __r = _members.InstanceMethods.StartCreateInstance("(ILjava/util/List;Ljava/util/Map;)V", ((object)this).GetType(), __args);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("(ILjava/util/List;Ljava/util/Map;)V", this, __args);
			}
			finally
			{
				// Deleting the local references after the Java constructor returns does not touch
				// any references the Java object stored for itself.
				JNIEnv.DeleteLocalRef(native_p1);
				JNIEnv.DeleteLocalRef(native_p2);
				// Keeps the managed collections reachable until the Java call has finished with
				// the handles made from them.
				global::System.GC.KeepAlive(p1);
				global::System.GC.KeepAlive(p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.common']/class[@name='ZoneInfo']/method[@name='buildFromJson' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register("buildFromJson", "(Lorg/json/JSONObject;)Lcn/jmessage/support/qiniu/android/common/ZoneInfo;", "")]
		public static unsafe global::CN.Jmessage.Support.Qiniu.Android.Common.ZoneInfo? BuildFromJson(global::Org.Json.JSONObject? p0)
		{
			const string __id = "buildFromJson.(Lorg/json/JSONObject;)Lcn/jmessage/support/qiniu/android/common/ZoneInfo;";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
				// The factory returns a local reference. GetObject takes it over and returns an
				// existing or new managed wrapper, or null if Java returned null.
				var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Common.ZoneInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				global::System.GC.KeepAlive(p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.common']/class[@name='ZoneInfo']/method[@name='frozenDomain' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register("frozenDomain", "(Ljava/lang/String;)V", "GetFrozenDomain_Ljava_lang_String_Handler")]
		public virtual unsafe void FrozenDomain(string? p0)
		{
			const string __id = "frozenDomain.(Ljava/lang/String;)V";
			// A null argument gives a zero handle, so Java receives null, and the local reference
			// is deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_p0);
				// InvokeVirtualVoidMethod chooses virtual or non-virtual dispatch from the runtime
				// type of this. A managed override that calls base.FrozenDomain therefore reaches
				// the Java implementation instead of looping back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		static Delegate? cb_frozenDomain_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on FrozenDomain names this handler. The delegate is built on the
		/// first request and then reused.
		/// </summary>
		static Delegate GetFrozenDomain_Ljava_lang_String_Handler()
		{
			if (cb_frozenDomain_Ljava_lang_String_ == null)
				cb_frozenDomain_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_FrozenDomain_Ljava_lang_String_);
			return cb_frozenDomain_Ljava_lang_String_;
		}

		static void n_FrozenDomain_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Jmessage.Support.Qiniu.Android.Common.ZoneInfo __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Qiniu.Android.Common.ZoneInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer is used because the string argument belongs to the JNI call frame, so
			// it is only copied and never released here.
			string? p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FrozenDomain(p0);
		}
#pragma warning restore 0169

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		protected ZoneInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{ }

		/// <summary>
		/// The getter wraps the list object currently stored in the Java field. The setter turns
		/// the managed list into a Java list, stores it, and then deletes its own local reference.
		/// </summary>
		[Register("upDomainsList")]
		public global::System.Collections.IList UpDomainsList
		{
			get
			{
				const string __id = "upDomainsList.Ljava/util/List;";
				var __v = _members.InstanceFields.GetObjectValue(__id, this);
				return global::Android.Runtime.JavaList.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			set
			{
				const string __id = "upDomainsList.Ljava/util/List;";
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue(__id, this, new JniObjectReference(native_value));
				}
				finally
				{
					global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		/// <summary>
		/// Same pattern as UpDomainsList, but for a Java Map field exposed as an untyped
		/// IDictionary.
		/// </summary>
		[Register("upDomainsMap")]
		public global::System.Collections.IDictionary UpDomainsMap
		{
			get
			{
				const string __id = "upDomainsMap.Ljava/util/Map;";
				var __v = _members.InstanceFields.GetObjectValue(__id, this);
				return global::Android.Runtime.JavaDictionary.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			set
			{
				const string __id = "upDomainsMap.Ljava/util/Map;";
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue(__id, this, new JniObjectReference(native_value));
				}
				finally
				{
					global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}
	}
}
