/*
 * Binds a Java enum as an abstract .NET class that also implements IFieldNamingStrategy. ValueOf
 * and Values call the enum's static methods, and the five constant properties read its static
 * fields on every access. TranslateName is abstract here. When Java calls translateName on a
 * managed subclass, the runtime finds the handler named in its Register attribute, which supplies
 * a delegate to n_TranslateName_Ljava_lang_reflect_Field_. That method converts the arguments,
 * calls the .NET override and hands back a Java string.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace CN.Jmessage.Support.Google.Gson {
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.support.google.gson']/class[@name='FieldNamingPolicy']"
	[global::Android.Runtime.Register ("cn/jmessage/support/google/gson/FieldNamingPolicy", DoNotGenerateAcw=true)]
	public abstract class FieldNamingPolicy : global::Java.Lang.Enum, global::CN.Jmessage.Support.Google.Gson.IFieldNamingStrategy {
		/// <summary>
		/// Keyed by the Java class name; every static field and method lookup below goes through it
		/// by name-plus-signature strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/google/gson/FieldNamingPolicy", typeof (FieldNamingPolicy));

		/// <summary>
		/// The new modifier hides the base class's class_ref; it returns the JNI class handle that
		/// _members holds.
		/// </summary>
		internal new static IntPtr class_ref {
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

		/// <summary>
		/// Compared by the runtime with a peer's actual type to tell a plain wrapper from a managed
		/// subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java constant; transfer says who owns the incoming
		/// reference.
		/// </summary>
		protected FieldNamingPolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson']/class[@name='FieldNamingPolicy']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcn/jmessage/support/google/gson/FieldNamingPolicy;", "")]
		public static unsafe global::CN.Jmessage.Support.Google.Gson.FieldNamingPolicy ValueOf (string p0)
		{
			// JNI needs a Java string, so the name becomes a local reference first; the finally
			// releases it even when valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's valueOf matches names exactly, so "IDENTITY" returns the constant that
				// Identity reads, while a name with no match, such as "identity", makes it throw
				// and the error reaches the caller as an exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcn/jmessage/support/google/gson/FieldNamingPolicy;", __args);
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Gson.FieldNamingPolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson']/class[@name='FieldNamingPolicy']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcn/jmessage/support/google/gson/FieldNamingPolicy;", "")]
		public static unsafe global::CN.Jmessage.Support.Google.Gson.FieldNamingPolicy[] Values ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcn/jmessage/support/google/gson/FieldNamingPolicy;", null);
				// GetArray turns the Java array into a FieldNamingPolicy[] and releases its local
				// reference; Java's values builds a fresh array per call, so changing the result
				// leaves later calls unaffected.
				return (global::CN.Jmessage.Support.Google.Gson.FieldNamingPolicy[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CN.Jmessage.Support.Google.Gson.FieldNamingPolicy));
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for Java's translateName calls once it has been built, so later
		/// requests reuse it.
		/// </summary>
		static Delegate cb_translateName_Ljava_lang_reflect_Field_;
#pragma warning disable 0169
		/// <summary>
		/// Reached only by the name given in TranslateName's Register attribute, which is why the
		/// unused-member warning is turned off around it.
		/// </summary>
		static Delegate GetTranslateName_Ljava_lang_reflect_Field_Handler ()
		{
			// Built on the first request; JNINativeWrapper.CreateDelegate wraps
			// n_TranslateName_Ljava_lang_reflect_Field_ in a delegate Java can call.
			if (cb_translateName_Ljava_lang_reflect_Field_ == null)
				cb_translateName_Ljava_lang_reflect_Field_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_TranslateName_Ljava_lang_reflect_Field_);
			return cb_translateName_Ljava_lang_reflect_Field_;
		}

		static IntPtr n_TranslateName_Ljava_lang_reflect_Field_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the this and argument references belong to the Java
			// caller, so the wrappers must not release them.
			global::CN.Jmessage.Support.Google.Gson.FieldNamingPolicy __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Gson.FieldNamingPolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Reflect.Field p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.Field> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The .NET override computes the name; NewString makes a local reference that goes
			// back to Java as the return value, so it is not deleted here.
			IntPtr __ret = JNIEnv.NewString (__this.TranslateName (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson']/class[@name='FieldNamingPolicy']/method[@name='translateName' and count(parameter)=1 and parameter[1][@type='java.lang.reflect.Field']]"
		[Register ("translateName", "(Ljava/lang/reflect/Field;)Ljava/lang/String;", "GetTranslateName_Ljava_lang_reflect_Field_Handler")]
		public abstract string TranslateName (global::Java.Lang.Reflect.Field p0);

		/// <summary>
		/// Each read looks up the Java static field again; TransferLocalRef lets GetObject release
		/// the local reference that the lookup returns.
		/// </summary>
		public static global::CN.Jmessage.Support.Google.Gson.FieldNamingPolicy Identity {
			// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson']/class[@name='FieldNamingPolicy']/field[@name='IDENTITY']"
			[Register ("IDENTITY")]
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Gson.FieldNamingPolicy> (_members.StaticFields.GetObjectValue ("IDENTITY.Lcn/jmessage/support/google/gson/FieldNamingPolicy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static global::CN.Jmessage.Support.Google.Gson.FieldNamingPolicy LowerCaseWithDashes {
			// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson']/class[@name='FieldNamingPolicy']/field[@name='LOWER_CASE_WITH_DASHES']"
			[Register ("LOWER_CASE_WITH_DASHES")]
			get {
				// Reads the Java constant LOWER_CASE_WITH_DASHES with the same lookup as Identity.
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Gson.FieldNamingPolicy> (_members.StaticFields.GetObjectValue ("LOWER_CASE_WITH_DASHES.Lcn/jmessage/support/google/gson/FieldNamingPolicy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static global::CN.Jmessage.Support.Google.Gson.FieldNamingPolicy LowerCaseWithUnderscores {
			// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson']/class[@name='FieldNamingPolicy']/field[@name='LOWER_CASE_WITH_UNDERSCORES']"
			[Register ("LOWER_CASE_WITH_UNDERSCORES")]
			get {
				// Reads LOWER_CASE_WITH_UNDERSCORES the same way; nothing is cached between reads.
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Gson.FieldNamingPolicy> (_members.StaticFields.GetObjectValue ("LOWER_CASE_WITH_UNDERSCORES.Lcn/jmessage/support/google/gson/FieldNamingPolicy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static global::CN.Jmessage.Support.Google.Gson.FieldNamingPolicy UpperCamelCase {
			// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson']/class[@name='FieldNamingPolicy']/field[@name='UPPER_CAMEL_CASE']"
			[Register ("UPPER_CAMEL_CASE")]
			get {
				// Same static field lookup, for UPPER_CAMEL_CASE.
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Gson.FieldNamingPolicy> (_members.StaticFields.GetObjectValue ("UPPER_CAMEL_CASE.Lcn/jmessage/support/google/gson/FieldNamingPolicy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static global::CN.Jmessage.Support.Google.Gson.FieldNamingPolicy UpperCamelCaseWithSpaces {
			// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson']/class[@name='FieldNamingPolicy']/field[@name='UPPER_CAMEL_CASE_WITH_SPACES']"
			[Register ("UPPER_CAMEL_CASE_WITH_SPACES")]
			get {
				// Same static field lookup, for UPPER_CAMEL_CASE_WITH_SPACES, the last of the five
				// constant properties.
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Gson.FieldNamingPolicy> (_members.StaticFields.GetObjectValue ("UPPER_CAMEL_CASE_WITH_SPACES.Lcn/jmessage/support/google/gson/FieldNamingPolicy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
