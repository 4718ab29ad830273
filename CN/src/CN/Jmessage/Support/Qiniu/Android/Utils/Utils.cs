/*
 * Lets .NET code call three Java classes, Etag, FastDatePrinter and Json, through JNI. Each class
 * keeps a static peer table keyed by its JNI class name. Every member looks up its Java method by
 * a "name.signature" string, packs its arguments into a stack-allocated JniArgumentValue array,
 * makes the call, and turns the returned local reference into a .NET string or wrapper, releasing
 * it. Temporary Java copies of strings, arrays, streams and collections are created before the
 * call and released in finally, while wrapper arguments are held by GC.KeepAlive until the call
 * returns. Etag and Json expose static calls, while FastDatePrinter wraps a Java instance created
 * by its constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Support.Qiniu.Android.Utils
{
    // Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.utils']/class[@name='Etag']"
    [global::Android.Runtime.Register ("cn/jmessage/support/qiniu/android/utils/Etag", DoNotGenerateAcw=true )]
    public sealed class Etag : global::Java.Lang.Object {
    	/// <summary>
    	/// Binds the JNI class name to this managed type. Every call below finds its Java method in
    	/// this table through its "name.signature" string, so a string that doesn't match the Java
    	/// method's name and descriptor fails only when that member is called.
    	/// </summary>
    	static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/qiniu/android/utils/Etag", typeof (Etag));

        /// <summary>
        /// Raw JNI handle of the Java class, read from the peer table. The 'new' modifier hides the
        /// base class member of the same name.
        /// </summary>
        internal static new IntPtr class_ref {
    		get {
    			return _members.JniPeerType.PeerReference.Handle;
    		}
    	}

    	/// <summary>
    	/// Gives the base class this same table, so calls routed through Java.Lang.Object use this
    	/// class's lookups.
    	/// </summary>
    	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
    		get {
    			return _members;
    		}
    	}

    	/// <summary>
    	/// The base class compares these two values with the wrapper's runtime type to decide how
    	/// to dispatch. Both come from the same table, so they describe the same Java class and
    	/// managed type.
    	/// </summary>
    	protected override IntPtr ThresholdClass {
    		get {
    			return _members.JniPeerType.PeerReference.Handle;
    		}
    	}

    	protected override global::System.Type ThresholdType {
    		get {
    			return _members.ManagedPeerType;
    		}
    	}

    	/// <summary>
    	/// Wraps a Java reference that already exists instead of creating a Java object. The
    	/// transfer value says whether this wrapper takes over that reference or only borrows it.
    	/// </summary>
    	internal Etag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    	{
    	}

    	[global::Android.Runtime.Register (".ctor", "()V", "")]
    	public unsafe Etag () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    	{
    		// A non-zero handle means a Java object is already attached to this wrapper, so no
    		// second one is created.
    		if (Handle != IntPtr.Zero)
    			return;

    		try {
    			// StartCreateInstance makes the Java object. SetHandle then attaches the returned
    			// local reference to this wrapper, and TransferLocalRef lets the wrapper take it
    			// over. FinishCreateInstance completes the no-argument constructor. Keep this
    			// order: the finish step is given this wrapper, so its handle must already be set.
    			var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
    			SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
    		} finally {
    		}
    	}

    	[global::Android.Runtime.Register ("data", "([B)Ljava/lang/String;", "")]
    	public unsafe static string Data (byte[] p0)
    	{
    		// NewArray copies the managed bytes into a new Java byte[] local reference. Java works
    		// on that copy, not on p0 itself.
    		IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
    		try {
    			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
    			__args [0] = new JniArgumentValue (native_p0);
    			// Static call with one byte[] argument. The java.lang.String local reference it
    			// returns is turned into a .NET string by GetString and released.
    			var __rm = _members.StaticMethods.InvokeObjectMethod ("data.([B)Ljava/lang/String;", __args);
    			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    		} finally {
    			// Copies the Java array back into p0, so changes Java made show up in the caller's
    			// array, then frees the local reference. Both steps run even when the call throws,
    			// and both are skipped when p0 is null.
    			if (p0 != null) {
    				global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
    				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
    			}
    			// Keeps p0 reachable until the call and the copy-back are finished.
    			GC.KeepAlive (p0);
    		}
    	}

    	[global::Android.Runtime.Register ("data", "([BII)Ljava/lang/String;", "")]
    	public unsafe static string Data (byte[] p0, int p1, int p2)
    	{
    		// Uses the same array round trip as the one-argument overload. p1 and p2 are passed
    		// unchanged as Java ints, with no range check against p0.Length on this side.
    		IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
    		try {
    			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
    			__args [0] = new JniArgumentValue (native_p0);
    			__args [1] = new JniArgumentValue (p1);
    			__args [2] = new JniArgumentValue (p2);
    			var __rm = _members.StaticMethods.InvokeObjectMethod ("data.([BII)Ljava/lang/String;", __args);
    			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    		} finally {
    			// Copy-back and release work as in the one-argument overload, guarded on p0 being
    			// non-null.
    			if (p0 != null) {
    				global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
    				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
    			}
    			GC.KeepAlive (p0);
    		}
    	}

    	[global::Android.Runtime.Register ("file", "(Ljava/io/File;)Ljava/lang/String;", "")]
    	public unsafe static string File (global::Java.IO.File p0)
    	{
    		try {
    			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
    			// A null File is passed as a null Java reference. Otherwise the wrapper's own
    			// handle is borrowed, so no local reference is created or deleted here.
    			__args [0] = new JniArgumentValue (((object)p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
    			var __rm = _members.StaticMethods.InvokeObjectMethod ("file.(Ljava/io/File;)Ljava/lang/String;", __args);
    			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    		} finally {
    			// Keeps the File wrapper alive, so its handle is not released while the Java call
    			// is still running.
    			GC.KeepAlive (p0);
    		}
    	}

    	[global::Android.Runtime.Register ("file", "(Ljava/lang/String;)Ljava/lang/String;", "")]
    	public unsafe static string File (string p0)
    	{
    		// Converts the string into a Java string local reference. The finally block deletes it
    		// whether the call returns or throws.
    		IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
    		try {
    			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
    			__args [0] = new JniArgumentValue (native_p0);
    			var __rm = _members.StaticMethods.InvokeObjectMethod ("file.(Ljava/lang/String;)Ljava/lang/String;", __args);
    			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    		} finally {
    			// Deleted unconditionally, with no null guard on this side.
    			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
    		}
    	}

    	[global::Android.Runtime.Register ("stream", "(Ljava/io/InputStream;J)Ljava/lang/String;", "")]
    	public unsafe static string Stream (global::System.IO.Stream p0, long p1)
    	{
    		// InputStreamAdapter turns the .NET stream into a Java InputStream local reference
    		// that the Java method can read from. Only that reference is deleted in finally.
    		IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
    		try {
    			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
    			__args [0] = new JniArgumentValue (native_p0);
    			// p1 is passed as a Java long, matching the J in the signature.
    			__args [1] = new JniArgumentValue (p1);
    			var __rm = _members.StaticMethods.InvokeObjectMethod ("stream.(Ljava/io/InputStream;J)Ljava/lang/String;", __args);
    			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    		} finally {
    			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
    			// Frees the adapter reference first, then keeps p0 alive until this point.
    			GC.KeepAlive (p0);
    		}
    	}
    }
}

namespace CN.Jmessage.Support.Qiniu.Android.Utils
{
    // Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.utils']/class[@name='FastDatePrinter']"
    [global::Android.Runtime.Register ("cn/jmessage/support/qiniu/android/utils/FastDatePrinter", DoNotGenerateAcw=true )]
    public sealed class FastDatePrinter : global::Java.Lang.Object {

    	/// <summary>
    	/// Mirror the Java fields registered as FULL, LONG, MEDIUM and SHORT. Being C# consts,
    	/// their values are copied into calling code at build time, so a change on the Java side
    	/// needs those callers rebuilt.
    	/// </summary>
    	[global::Android.Runtime.Register ("FULL")]
    	public const int Full = (int) (0);
    	[global::Android.Runtime.Register ("LONG")]
    	public const int Long = (int) (1);
    	[global::Android.Runtime.Register ("MEDIUM")]
    	public const int Medium = (int) (2);
    	[global::Android.Runtime.Register ("SHORT")]
    	public const int Short = (int) (3);
    	/// <summary>
    	/// Peer table used by the constructor, the properties and every method below. Members call
    	/// Java nonvirtually, so the Java implementation of this exact class runs.
    	/// </summary>
    	static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/qiniu/android/utils/FastDatePrinter", typeof (FastDatePrinter));

    	internal static new IntPtr class_ref {
    		get {
    			return _members.JniPeerType.PeerReference.Handle;
    		}
    	}

    	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
    		get {
    			return _members;
    		}
    	}

    	protected override IntPtr ThresholdClass {
    		get {
    			return _members.JniPeerType.PeerReference.Handle;
    		}
    	}

    	protected override global::System.Type ThresholdType {
    		get {
    			return _members.ManagedPeerType;
    		}
    	}

    	/// <summary>
    	/// Wraps an existing Java reference, as Etag's matching constructor does, without creating
    	/// a new object.
    	/// </summary>
    	internal FastDatePrinter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    	{
    	}

    	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/util/TimeZone;Ljava/util/Locale;)V", "")]
    	public unsafe FastDatePrinter (string p0, global::Java.Util.TimeZone p1, global::Java.Util.Locale p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    	{
    		// Skips creating a Java object when a handle is already attached.
    		if (Handle != IntPtr.Zero)
    			return;

    		// Only the pattern string needs a temporary Java copy. The TimeZone and Locale
    		// wrappers lend their existing handles, or a null reference when they are null.
    		IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
    		try {
    			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
    			__args [0] = new JniArgumentValue (native_p0);
    			__args [1] = new JniArgumentValue (((object)p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
    			__args [2] = new JniArgumentValue (((object)p2) == null ? IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
    			// Follows the same start, attach and finish order as Etag's constructor. The same
    			// three arguments are passed to both the start and the finish step.
    			var __rm = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/TimeZone;Ljava/util/Locale;)V", GetType (), __args);
    			SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/TimeZone;Ljava/util/Locale;)V", this, __args);
    		} finally {
    			// Frees the temporary pattern string, then keeps the TimeZone and Locale wrappers
    			// alive until construction is done.
    			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
    			GC.KeepAlive (p1);
    			GC.KeepAlive (p2);
    		}
    	}

    	// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.utils']/class[@name='FastDatePrinter']/method[@name='getLocale' and count(parameter)=0]"
    	public unsafe global::Java.Util.Locale Locale {
    		[global::Android.Runtime.Register ("getLocale", "()Ljava/util/Locale;", "")]
    		get {
    			try {
    				// Nonvirtual call to getLocale. GetObject wraps the returned local reference
    				// in a Locale wrapper and takes ownership of it.
    				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLocale.()Ljava/util/Locale;", this, null);
    				return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    			} finally {
    			}
    		}
    	}

    	// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.utils']/class[@name='FastDatePrinter']/method[@name='getMaxLengthEstimate' and count(parameter)=0]"
    	public unsafe int MaxLengthEstimate {
    		[global::Android.Runtime.Register ("getMaxLengthEstimate", "()I", "")]
    		get {
    			try {
    				// The int comes back directly, so there is nothing to release.
    				int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getMaxLengthEstimate.()I", this, null);
    				return __rm;
    			} finally {
    			}
    		}
    	}

    	// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.utils']/class[@name='FastDatePrinter']/method[@name='getPattern' and count(parameter)=0]"
    	public unsafe string Pattern {
    		[global::Android.Runtime.Register ("getPattern", "()Ljava/lang/String;", "")]
    		get {
    			try {
    				// Reads the pattern held by the Java object and converts it to a .NET string.
    				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPattern.()Ljava/lang/String;", this, null);
    				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    			} finally {
    			}
    		}
    	}

    	// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.utils']/class[@name='FastDatePrinter']/method[@name='getTimeZone' and count(parameter)=0]"
    	public unsafe global::Java.Util.TimeZone TimeZone {
    		[global::Android.Runtime.Register ("getTimeZone", "()Ljava/util/TimeZone;", "")]
    		get {
    			try {
    				// Uses the same wrap-and-own step as Locale, here for the Java TimeZone.
    				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTimeZone.()Ljava/util/TimeZone;", this, null);
    				return global::Java.Lang.Object.GetObject<global::Java.Util.TimeZone> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    			} finally {
    			}
    		}
    	}

    	// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.utils']/class[@name='FastDatePrinter']/method[@name='applyRules' and count(parameter)=2 and parameter[1][@type='java.util.Calendar'] and parameter[2][@type='java.lang.StringBuffer']]"
    	[System.Obsolete ("deprecated")]
    	[global::Android.Runtime.Register ("applyRules", "(Ljava/util/Calendar;Ljava/lang/StringBuffer;)Ljava/lang/StringBuffer;", "")]
    	unsafe global::Java.Lang.StringBuffer ApplyRules (global::Java.Util.Calendar p0, global::Java.Lang.StringBuffer p1)
    	{
    		// Has no access modifier, so it is private to this wrapper. It passes the Calendar and
    		// StringBuffer handles, or null references, and wraps whatever StringBuffer Java
    		// returns.
    		try {
    			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
    			__args [0] = new JniArgumentValue (((object)p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
    			__args [1] = new JniArgumentValue (((object)p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
    			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("applyRules.(Ljava/util/Calendar;Ljava/lang/StringBuffer;)Ljava/lang/StringBuffer;", this, __args);
    			return global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    		} finally {
    			GC.KeepAlive (p0);
    			GC.KeepAlive (p1);
    		}
    	}

    	// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.utils']/class[@name='FastDatePrinter']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
    	[global::Android.Runtime.Register ("equals", "(Ljava/lang/Object;)Z", "")]
    	public sealed override unsafe bool Equals (global::Java.Lang.Object p0)
    	{
    		try {
    			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
    			__args [0] = new JniArgumentValue (((object)p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
    			// Equality is decided by the Java equals method. GetHashCode below calls Java
    			// hashCode the same way, so the two stay consistent when these wrappers are used
    			// as keys in .NET collections.
    			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("equals.(Ljava/lang/Object;)Z", this, __args);
    			return __rm;
    		} finally {
    			GC.KeepAlive (p0);
    		}
    	}

    	// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.utils']/class[@name='FastDatePrinter']/method[@name='format' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.StringBuffer'] and parameter[3][@type='java.text.FieldPosition']]"
    	[System.Obsolete ("deprecated")]
    	[global::Android.Runtime.Register ("format", "(Ljava/lang/Object;Ljava/lang/StringBuffer;Ljava/text/FieldPosition;)Ljava/lang/StringBuffer;", "")]
    	public unsafe global::Java.Lang.StringBuffer Format (global::Java.Lang.Object p0, global::Java.Lang.StringBuffer p1, global::Java.Text.FieldPosition p2)
    	{
    		// Each of the three arguments is passed as its wrapper's handle or as a null
    		// reference. The result comes back as a StringBuffer wrapper.
    		try {
    			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
    			__args [0] = new JniArgumentValue (((object)p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
    			__args [1] = new JniArgumentValue (((object)p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
    			__args [2] = new JniArgumentValue (((object)p2) == null ? IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
    			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("format.(Ljava/lang/Object;Ljava/lang/StringBuffer;Ljava/text/FieldPosition;)Ljava/lang/StringBuffer;", this, __args);
    			return global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    		} finally {
    			GC.KeepAlive (p0);
    			GC.KeepAlive (p1);
    			GC.KeepAlive (p2);
    		}
    	}

    	// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.utils']/class[@name='FastDatePrinter']/method[@name='format' and count(parameter)=1 and parameter[1][@type='java.util.Calendar']]"
    	[global::Android.Runtime.Register ("format", "(Ljava/util/Calendar;)Ljava/lang/String;", "")]
    	public unsafe string Format (global::Java.Util.Calendar p0)
    	{
    		try {
    			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
    			__args [0] = new JniArgumentValue (((object)p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
    			// A null Calendar is passed as a null Java reference. The formatted text is
    			// returned as a .NET string.
    			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("format.(Ljava/util/Calendar;)Ljava/lang/String;", this, __args);
    			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    		} finally {
    			GC.KeepAlive (p0);
    		}
    	}

    	// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.utils']/class[@name='FastDatePrinter']/method[@name='format' and count(parameter)=2 and parameter[1][@type='java.util.Calendar'] and parameter[2][@type='java.lang.Appendable']]"
    	[global::Android.Runtime.Register ("format", "(Ljava/util/Calendar;Ljava/lang/Appendable;)Ljava/lang/Appendable;", "")]
    	[global::Java.Interop.JavaTypeParameters (new string [] {"B extends java.lang.Appendable"})]
    	public unsafe global::Java.Lang.Object Format (global::Java.Util.Calendar p0, global::Java.Lang.Object p1)
    	{
    		// The Appendable parameter is typed as Java.Lang.Object, so ToLocalJniHandle creates a
    		// fresh local reference for it, and finally deletes that reference.
    		IntPtr native_p1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p1);
    		try {
    			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
    			__args [0] = new JniArgumentValue (((object)p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
    			__args [1] = new JniArgumentValue (native_p1);
    			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("format.(Ljava/util/Calendar;Ljava/lang/Appendable;)Ljava/lang/Appendable;", this, __args);
    			// The Java return type is the type parameter B, the same type as the passed
    			// Appendable. It arrives as a plain Java.Lang.Object, and callers cast it back.
    			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    		} finally {
    			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
    			GC.KeepAlive (p0);
    			GC.KeepAlive (p1);
    		}
    	}

    	// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.utils']/class[@name='FastDatePrinter']/method[@name='format' and count(parameter)=2 and parameter[1][@type='java.util.Calendar'] and parameter[2][@type='java.lang.StringBuffer']]"
    	[global::Android.Runtime.Register ("format", "(Ljava/util/Calendar;Ljava/lang/StringBuffer;)Ljava/lang/StringBuffer;", "")]
    	public unsafe global::Java.Lang.StringBuffer Format (global::Java.Util.Calendar p0, global::Java.Lang.StringBuffer p1)
    	{
    		try {
    			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
    			__args [0] = new JniArgumentValue (((object)p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
    			__args [1] = new JniArgumentValue (((object)p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
    			// Both arguments lend their handles, so only GetObject's ownership of the returned
    			// StringBuffer reference needs handling.
    			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("format.(Ljava/util/Calendar;Ljava/lang/StringBuffer;)Ljava/lang/StringBuffer;", this, __args);
    			return global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    		} finally {
    			GC.KeepAlive (p0);
    			GC.KeepAlive (p1);
    		}
    	}

    	// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.utils']/class[@name='FastDatePrinter']/method[@name='format' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
    	[global::Android.Runtime.Register ("format", "(Ljava/util/Date;)Ljava/lang/String;", "")]
    	public unsafe string Format (global::Java.Util.Date p0)
    	{
    		try {
    			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
    			__args [0] = new JniArgumentValue (((object)p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
    			// Works like the Calendar overload, but for a java.util.Date.
    			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("format.(Ljava/util/Date;)Ljava/lang/String;", this, __args);
    			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    		} finally {
    			GC.KeepAlive (p0);
    		}
    	}

    	// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.utils']/class[@name='FastDatePrinter']/method[@name='format' and count(parameter)=2 and parameter[1][@type='java.util.Date'] and parameter[2][@type='java.lang.Appendable']]"
    	[global::Android.Runtime.Register ("format", "(Ljava/util/Date;Ljava/lang/Appendable;)Ljava/lang/Appendable;", "")]
    	[global::Java.Interop.JavaTypeParameters (new string [] {"B extends java.lang.Appendable"})]
    	public unsafe global::Java.Lang.Object Format (global::Java.Util.Date p0, global::Java.Lang.Object p1)
    	{
    		// Date variant of the Appendable overload, with its own local reference for p1 that
    		// finally deletes.
    		IntPtr native_p1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p1);
    		try {
    			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
    			__args [0] = new JniArgumentValue (((object)p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
    			__args [1] = new JniArgumentValue (native_p1);
    			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("format.(Ljava/util/Date;Ljava/lang/Appendable;)Ljava/lang/Appendable;", this, __args);
    			// Wrapped as Java.Lang.Object for the same reason as the Calendar variant.
    			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    		} finally {
    			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
    			GC.KeepAlive (p0);
    			GC.KeepAlive (p1);
    		}
    	}

    	// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.utils']/class[@name='FastDatePrinter']/method[@name='format' and count(parameter)=2 and parameter[1][@type='java.util.Date'] and parameter[2][@type='java.lang.StringBuffer']]"
    	[global::Android.Runtime.Register ("format", "(Ljava/util/Date;Ljava/lang/StringBuffer;)Ljava/lang/StringBuffer;", "")]
    	public unsafe global::Java.Lang.StringBuffer Format (global::Java.Util.Date p0, global::Java.Lang.StringBuffer p1)
    	{
    		try {
    			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
    			__args [0] = new JniArgumentValue (((object)p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
    			__args [1] = new JniArgumentValue (((object)p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
    			// The Date and StringBuffer handles are borrowed. Only the returned reference is
    			// owned and wrapped.
    			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("format.(Ljava/util/Date;Ljava/lang/StringBuffer;)Ljava/lang/StringBuffer;", this, __args);
    			return global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    		} finally {
    			GC.KeepAlive (p0);
    			GC.KeepAlive (p1);
    		}
    	}

    	// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.utils']/class[@name='FastDatePrinter']/method[@name='format' and count(parameter)=1 and parameter[1][@type='long']]"
    	[global::Android.Runtime.Register ("format", "(J)Ljava/lang/String;", "")]
    	public unsafe string Format (long p0)
    	{
    		try {
    			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
    			// p0 is passed as a Java long. Being a plain value, it needs no KeepAlive and no
    			// release.
    			__args [0] = new JniArgumentValue (p0);
    			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("format.(J)Ljava/lang/String;", this, __args);
    			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    		} finally {
    		}
    	}

    	// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.utils']/class[@name='FastDatePrinter']/method[@name='format' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.Appendable']]"
    	[global::Android.Runtime.Register ("format", "(JLjava/lang/Appendable;)Ljava/lang/Appendable;", "")]
    	[global::Java.Interop.JavaTypeParameters (new string [] {"B extends java.lang.Appendable"})]
    	public unsafe global::Java.Lang.Object Format (long p0, global::Java.Lang.Object p1)
    	{
    		// The long first argument needs no conversion. Only the Appendable gets a local
    		// reference, and finally deletes it.
    		IntPtr native_p1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p1);
    		try {
    			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
    			__args [0] = new JniArgumentValue (p0);
    			__args [1] = new JniArgumentValue (native_p1);
    			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("format.(JLjava/lang/Appendable;)Ljava/lang/Appendable;", this, __args);
    			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    		} finally {
    			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
    			// Only p1 is kept alive, because p0 is a value.
    			GC.KeepAlive (p1);
    		}
    	}

    	// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.utils']/class[@name='FastDatePrinter']/method[@name='format' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.StringBuffer']]"
    	[global::Android.Runtime.Register ("format", "(JLjava/lang/StringBuffer;)Ljava/lang/StringBuffer;", "")]
    	public unsafe global::Java.Lang.StringBuffer Format (long p0, global::Java.Lang.StringBuffer p1)
    	{
    		try {
    			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
    			__args [0] = new JniArgumentValue (p0);
    			__args [1] = new JniArgumentValue (((object)p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
    			// Passes the long and the StringBuffer handle, or a null reference, and wraps the
    			// returned StringBuffer.
    			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("format.(JLjava/lang/StringBuffer;)Ljava/lang/StringBuffer;", this, __args);
    			return global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    		} finally {
    			GC.KeepAlive (p1);
    		}
    	}

    	// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.utils']/class[@name='FastDatePrinter']/method[@name='hashCode' and count(parameter)=0]"
    	[global::Android.Runtime.Register ("hashCode", "()I", "")]
    	public sealed override unsafe int GetHashCode ()
    	{
    		try {
    			// GetHashCode comes from Java hashCode, pairing with Equals above.
    			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("hashCode.()I", this, null);
    			return __rm;
    		} finally {
    		}
    	}

    	// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.utils']/class[@name='FastDatePrinter']/method[@name='parseToken' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int[]']]"
    	[global::Android.Runtime.Register ("parseToken", "(Ljava/lang/String;[I)Ljava/lang/String;", "")]
    	unsafe string ParseToken (string p0, int[] p1)
    	{
    		// Private helper. The string and the int array are both copied into new Java local
    		// references before the call.
    		IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
    		IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
    		try {
    			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
    			__args [0] = new JniArgumentValue (native_p0);
    			__args [1] = new JniArgumentValue (native_p1);
    			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("parseToken.(Ljava/lang/String;[I)Ljava/lang/String;", this, __args);
    			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    		} finally {
    			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
    			// Copies the Java int array back into p1, so values Java wrote into it reach the
    			// caller, then frees it. This is skipped when p1 is null, and the string reference
    			// is freed in every case.
    			if (p1 != null) {
    				global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
    				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
    			}
    			GC.KeepAlive (p1);
    		}
    	}

    	// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.utils']/class[@name='FastDatePrinter']/method[@name='toString' and count(parameter)=0]"
    	[global::Android.Runtime.Register ("toString", "()Ljava/lang/String;", "")]
    	public sealed override unsafe string ToString ()
    	{
    		try {
    			// Returns Java's toString text, so string conversion and debugger displays show
    			// the Java description.
    			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("toString.()Ljava/lang/String;", this, null);
    			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    		} finally {
    		}
    	}
    }
}

namespace CN.Jmessage.Support.Qiniu.Android.Utils
{
    // Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.support.qiniu.android.utils']/class[@name='Json']"
    [global::Android.Runtime.Register ("cn/jmessage/support/qiniu/android/utils/Json", DoNotGenerateAcw=true )]
    public sealed class Json : global::Java.Lang.Object {
    	/// <summary>
    	/// Peer table for Json, used by its constructor and its two static calls.
    	/// </summary>
    	static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/qiniu/android/utils/Json", typeof (Json));

        internal static new IntPtr class_ref {
    		get {
    			return _members.JniPeerType.PeerReference.Handle;
    		}
    	}

    	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
    		get {
    			return _members;
    		}
    	}

    	protected override IntPtr ThresholdClass {
    		get {
    			return _members.JniPeerType.PeerReference.Handle;
    		}
    	}

    	protected override global::System.Type ThresholdType {
    		get {
    			return _members.ManagedPeerType;
    		}
    	}

    	/// <summary>
    	/// Wraps an existing Java reference without creating a new object.
    	/// </summary>
    	internal Json (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    	{
    	}

    	[global::Android.Runtime.Register (".ctor", "()V", "")]
    	public unsafe Json () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    	{
    		// A handle that is already attached means no new Java object is created.
    		if (Handle != IntPtr.Zero)
    			return;

    		try {
    			// Follows the same start, attach and finish order as Etag's no-argument
    			// constructor.
    			var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
    			SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
    		} finally {
    		}
    	}

    	[global::Android.Runtime.Register ("encodeList", "(Ljava/util/Collection;)Ljava/lang/String;", "")]
    	public unsafe static string EncodeList (global::System.Collections.ICollection p0)
    	{
    		// JavaCollection.ToLocalJniHandle converts the .NET collection into a
    		// java.util.Collection local reference. That reference is the only argument and is
    		// deleted in finally.
    		IntPtr native_p0 = global::Android.Runtime.JavaCollection.ToLocalJniHandle (p0);
    		try {
    			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
    			__args [0] = new JniArgumentValue (native_p0);
    			// The Java static method returns a string local reference, which GetString
    			// converts and releases.
    			var __rm = _members.StaticMethods.InvokeObjectMethod ("encodeList.(Ljava/util/Collection;)Ljava/lang/String;", __args);
    			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    		} finally {
    			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
    			GC.KeepAlive (p0);
    		}
    	}

    	[global::Android.Runtime.Register ("encodeMap", "(Ljava/util/Map;)Ljava/lang/String;", "")]
    	public unsafe static string EncodeMap (global::System.Collections.IDictionary p0)
    	{
    		// JavaDictionary.ToLocalJniHandle converts the .NET dictionary into a java.util.Map
    		// local reference. It is handled like the collection in EncodeList.
    		IntPtr native_p0 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p0);
    		try {
    			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
    			__args [0] = new JniArgumentValue (native_p0);
    			var __rm = _members.StaticMethods.InvokeObjectMethod ("encodeMap.(Ljava/util/Map;)Ljava/lang/String;", __args);
    			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    		} finally {
    			// Frees the map reference, then keeps p0 alive until the call has finished.
    			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
    			GC.KeepAlive (p0);
    		}
    	}
    }
}
