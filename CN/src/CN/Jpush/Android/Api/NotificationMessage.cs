/*
 * Exposes the fields of the Java class cn.jpush.android.api.NotificationMessage to C# as
 * read-write properties, so managed code can read and change a Java-side message object. No
 * property keeps a managed copy: each get and set goes through JNI to the Java instance, which
 * holds all state. The static _members table is shared by every instance and property; it resolves
 * each field from a key that joins the Java field name and its JNI type descriptor. String,
 * Context and list properties create or receive JNI local references and release them on every
 * path. Primitive properties (int, long, float, boolean) move plain values and create no
 * references.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.Android.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']"
	[global::Android.Runtime.Register ("cn/jpush/android/api/NotificationMessage", DoNotGenerateAcw=true)]
	public class NotificationMessage : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='_webPagePath']"
		[Register ("_webPagePath")]
		public string WebPagePath {
			// Reads the Java instance field through the shared _members table. The key is the Java
			// field name, a dot, then the JNI descriptor. Both parts must match the Java class
			// exactly, or the field lookup fails at run time when the property is used.
			get {
				// GetObjectValue returns a new local reference to the java.lang.String. Passing
				// TransferLocalRef lets GetString convert it to a managed string and release that
				// reference, so the caller has nothing to free.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("_webPagePath.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString copies the managed text into a new Java string, held by a local
				// reference. This setter owns that reference until the finally block deletes it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Once stored in the field, the Java object keeps the string reachable by
					// itself. That is why the local reference can be dropped right after this
					// call.
					_members.InstanceFields.SetValue ("_webPagePath.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					// This sits in finally so the local reference is released even if SetValue
					// throws. Local references are a limited per-thread JNI resource and would
					// otherwise pile up on a long-running thread.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='appId']"
		[Register ("appId")]
		public string AppId {
			get {
				// Each read builds a fresh managed string from the current Java value. Two reads
				// return equal but separate objects, and a change made on the Java side shows up
				// on the next read.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("appId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The write goes straight to the Java object, so there is no managed cache to
					// keep in sync. Any Java code that reads this field sees the new value at
					// once.
					_members.InstanceFields.SetValue ("appId.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='appkey']"
		[Register ("appkey")]
		public string Appkey {
			get {
				// The key spells the field "appkey" in lower case, while its neighbour uses
				// "appId". The key must keep the Java spelling, whatever the C# property is
				// called.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("appkey.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("appkey.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='context']"
		[Register ("context")]
		public global::Android.Content.Context Context {
			get {
				// GetObject<Context> wraps the returned local reference in a managed Context and,
				// through TransferLocalRef, takes over releasing that reference. The descriptor
				// "Landroid/content/Context;" must match the field's declared Java type.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.InstanceFields.GetObjectValue ("context.Landroid/content/Context;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Unlike NewString, ToLocalJniHandle builds no new Java object. It makes a local
				// reference to the Java object already behind the managed Context, so the field
				// ends up pointing at that same object, not a copy.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("context.Landroid/content/Context;", this, new JniObjectReference (native_value));
				} finally {
					// Only the local reference made above is deleted here. The Context object
					// itself stays alive through the field and through its own managed wrapper.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='deeplink']"
		[Register ("deeplink")]
		public string Deeplink {
			get {
				// The key keeps the all-lowercase Java spelling "deeplink", though the C# name
				// capitalises it differently.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("deeplink.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("deeplink.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='developerArg0']"
		[Register ("developerArg0")]
		public string DeveloperArg0 {
			get {
				// The descriptor declares a Java String, so this property is text on both sides of
				// the bridge.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("developerArg0.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("developerArg0.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='displayForeground']"
		[Register ("displayForeground")]
		public string DisplayForeground {
			get {
				// The descriptor types this field as a Java String, not a boolean. The value
				// crosses as text, and any reading of it as a flag is left to the caller.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("displayForeground.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("displayForeground.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='failedAction']"
		[Register ("failedAction")]
		public int FailedAction {
			get {
				// "I" is the JNI descriptor for a Java int. The value is copied out directly, so
				// no reference is created and the getter has nothing to clean up.
				int __ret = _members.InstanceFields.GetInt32Value ("failedAction.I", this);
				return __ret;
			}
			set {
				try {
					// The int overload of SetValue writes the value itself. The try/finally has
					// nothing to release, because no JNI reference is made on this path.
					_members.InstanceFields.SetValue ("failedAction.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='failedLink']"
		[Register ("failedLink")]
		public string FailedLink {
			get {
				// This follows the same string pattern as the other text fields. If the descriptor
				// changed to another object type, GetString would no longer be the right
				// conversion.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("failedLink.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("failedLink.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppIntent']"
		[Register ("inAppIntent")]
		public string InAppIntent {
			get {
				// Despite its name, the descriptor shows this field is a Java String, so it is
				// exchanged as text and not as an Android Intent object.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("inAppIntent.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("inAppIntent.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgAllowIntercept']"
		[Register ("inAppMsgAllowIntercept")]
		public int InAppMsgAllowIntercept {
			get {
				// The descriptor "I" makes this a Java int, not a boolean. Callers pass and
				// receive whole numbers, and this property does no range checking.
				int __ret = _members.InstanceFields.GetInt32Value ("inAppMsgAllowIntercept.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("inAppMsgAllowIntercept.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgBackgroundColor']"
		[Register ("inAppMsgBackgroundColor")]
		public string InAppMsgBackgroundColor {
			get {
				// This is read as text per its String descriptor. The property does no parsing or
				// validation of the value.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("inAppMsgBackgroundColor.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("inAppMsgBackgroundColor.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgCircularSize']"
		[Register ("inAppMsgCircularSize")]
		public int InAppMsgCircularSize {
			get {
				// This is a plain Java int field. A C# int matches the Java int width exactly, so
				// values pass through unchanged in both directions.
				int __ret = _members.InstanceFields.GetInt32Value ("inAppMsgCircularSize.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("inAppMsgCircularSize.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgContent']"
		[Register ("inAppMsgContent")]
		public string InAppMsgContent {
			get {
				// The read returns a new managed string each time, built from the Java field's
				// current value.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("inAppMsgContent.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("inAppMsgContent.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgContentBody']"
		[Register ("inAppMsgContentBody")]
		public string InAppMsgContentBody {
			get {
				// This uses the same conversion as the other String fields: a local reference in,
				// a managed string out, with the reference released by GetString.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("inAppMsgContentBody.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("inAppMsgContentBody.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgContentColor']"
		[Register ("inAppMsgContentColor")]
		public string InAppMsgContentColor {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("inAppMsgContentColor.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("inAppMsgContentColor.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgContentSize']"
		[Register ("inAppMsgContentSize")]
		public int InAppMsgContentSize {
			get {
				// This is a primitive int read. No JNI reference is involved, so repeated reads
				// cost only the field access.
				int __ret = _members.InstanceFields.GetInt32Value ("inAppMsgContentSize.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("inAppMsgContentSize.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgCountLmt']"
		[Register ("inAppMsgCountLmt")]
		public int InAppMsgCountLmt {
			get {
				// The name is used exactly as the Java field declares it. The key
				// "inAppMsgCountLmt.I" must keep that spelling.
				int __ret = _members.InstanceFields.GetInt32Value ("inAppMsgCountLmt.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("inAppMsgCountLmt.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgDelayDisplayTime']"
		[Register ("inAppMsgDelayDisplayTime")]
		public int InAppMsgDelayDisplayTime {
			get {
				// This is a Java int, so values are limited to the 32-bit signed range. The
				// property adds no unit conversion.
				int __ret = _members.InstanceFields.GetInt32Value ("inAppMsgDelayDisplayTime.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("inAppMsgDelayDisplayTime.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgDismissAniAction']"
		[Register ("inAppMsgDismissAniAction")]
		public int InAppMsgDismissAniAction {
			get {
				// The value is a plain int passed through unchanged. Nothing here maps it to named
				// options.
				int __ret = _members.InstanceFields.GetInt32Value ("inAppMsgDismissAniAction.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("inAppMsgDismissAniAction.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgDismissElapseTime']"
		[Register ("inAppMsgDismissElapseTime")]
		public float InAppMsgDismissElapseTime {
			get {
				// "F" is the JNI descriptor for a 32-bit Java float, which maps directly onto C#
				// float. No precision is lost crossing the bridge.
				float __ret = _members.InstanceFields.GetSingleValue ("inAppMsgDismissElapseTime.F", this);
				return __ret;
			}
			set {
				try {
					// The float overload of SetValue stores the value as is. Like the other
					// primitive setters, it has no reference to release.
					_members.InstanceFields.SetValue ("inAppMsgDismissElapseTime.F", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgFilterMsg']"
		[Register ("inAppMsgFilterMsg")]
		public int InAppMsgFilterMsg {
			get {
				// This is an int field, read and written without conversion or checks.
				int __ret = _members.InstanceFields.GetInt32Value ("inAppMsgFilterMsg.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("inAppMsgFilterMsg.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgGap']"
		[Register ("inAppMsgGap")]
		public long InAppMsgGap {
			get {
				// "J" is the JNI descriptor for a Java long. It is 64 bits, like C# long, so the
				// full range passes through without truncation.
				long __ret = _members.InstanceFields.GetInt64Value ("inAppMsgGap.J", this);
				return __ret;
			}
			set {
				try {
					// The long overload of SetValue is chosen by the C# type of value. Changing
					// the property to int would pick a different overload that no longer matches
					// the "J" descriptor.
					_members.InstanceFields.SetValue ("inAppMsgGap.J", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgPicPath']"
		[Register ("inAppMsgPicPath")]
		public string InAppMsgPicPath {
			get {
				// The descriptor shows a Java String, so this value travels as text with the usual
				// local-reference handling.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("inAppMsgPicPath.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("inAppMsgPicPath.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgShowAniAction']"
		[Register ("inAppMsgShowAniAction")]
		public int InAppMsgShowAniAction {
			get {
				// This is a primitive int with no reference handling. The same shape holds for
				// every "I" field in this class.
				int __ret = _members.InstanceFields.GetInt32Value ("inAppMsgShowAniAction.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("inAppMsgShowAniAction.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgShowBackground']"
		[Register ("inAppMsgShowBackground")]
		public int InAppMsgShowBackground {
			get {
				int __ret = _members.InstanceFields.GetInt32Value ("inAppMsgShowBackground.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("inAppMsgShowBackground.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgShowElapseTime']"
		[Register ("inAppMsgShowElapseTime")]
		public float InAppMsgShowElapseTime {
			get {
				// This is the second float field. It uses GetSingleValue, which matches the "F"
				// descriptor.
				float __ret = _members.InstanceFields.GetSingleValue ("inAppMsgShowElapseTime.F", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("inAppMsgShowElapseTime.F", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgShowPos']"
		[Register ("inAppMsgShowPos")]
		public int InAppMsgShowPos {
			get {
				// This is a plain int field passed through unchanged.
				int __ret = _members.InstanceFields.GetInt32Value ("inAppMsgShowPos.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("inAppMsgShowPos.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgShowTime']"
		[Register ("inAppMsgShowTime")]
		public int InAppMsgShowTime {
			get {
				int __ret = _members.InstanceFields.GetInt32Value ("inAppMsgShowTime.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("inAppMsgShowTime.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgShowType']"
		[Register ("inAppMsgShowType")]
		public int InAppMsgShowType {
			get {
				int __ret = _members.InstanceFields.GetInt32Value ("inAppMsgShowType.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("inAppMsgShowType.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgTitle']"
		[Register ("inAppMsgTitle")]
		public string InAppMsgTitle {
			get {
				// This uses the String pattern. GetString also releases the local reference it was
				// handed.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("inAppMsgTitle.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("inAppMsgTitle.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgTitleColor']"
		[Register ("inAppMsgTitleColor")]
		public string InAppMsgTitleColor {
			get {
				// This is a String field read the same way as the other text fields.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("inAppMsgTitleColor.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("inAppMsgTitleColor.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgTitleSize']"
		[Register ("inAppMsgTitleSize")]
		public int InAppMsgTitleSize {
			get {
				// This is an int field. Reads and writes create no JNI references.
				int __ret = _members.InstanceFields.GetInt32Value ("inAppMsgTitleSize.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("inAppMsgTitleSize.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgToUser']"
		[Register ("inAppMsgToUser")]
		public int InAppMsgToUser {
			get {
				// The descriptor "I" makes this a Java int, not a boolean, despite the name.
				int __ret = _members.InstanceFields.GetInt32Value ("inAppMsgToUser.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("inAppMsgToUser.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgType']"
		[Register ("inAppMsgType")]
		public int InAppMsgType {
			get {
				int __ret = _members.InstanceFields.GetInt32Value ("inAppMsgType.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("inAppMsgType.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='isRichPush']"
		[Register ("isRichPush")]
		public bool IsRichPush {
			get {
				// "Z" is the JNI descriptor for a Java boolean, which maps to C# bool. It is read
				// by value, with no references.
				bool __ret = _members.InstanceFields.GetBooleanValue ("isRichPush.Z", this);
				return __ret;
			}
			set {
				try {
					// The bool overload of SetValue writes the value directly. Its type must stay
					// bool to match the "Z" descriptor.
					_members.InstanceFields.SetValue ("isRichPush.Z", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='isWmDeepLink']"
		[Register ("isWmDeepLink")]
		public bool IsWmDeepLink {
			get {
				// This is a second boolean field, handled the same way as the first. The key's
				// spelling must match the Java field "isWmDeepLink".
				bool __ret = _members.InstanceFields.GetBooleanValue ("isWmDeepLink.Z", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("isWmDeepLink.Z", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='msgId']"
		[Register ("msgId")]
		public string MsgId {
			get {
				// The descriptor shows the field is a Java String, not a number, so it comes back
				// as text.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("msgId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("msgId.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='notificationAlertType']"
		[Register ("notificationAlertType")]
		public int NotificationAlertType {
			get {
				// This is an int field, passed through without interpretation.
				int __ret = _members.InstanceFields.GetInt32Value ("notificationAlertType.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("notificationAlertType.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='notificationBigPicPath']"
		[Register ("notificationBigPicPath")]
		public string NotificationBigPicPath {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("notificationBigPicPath.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("notificationBigPicPath.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='notificationBigText']"
		[Register ("notificationBigText")]
		public string NotificationBigText {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("notificationBigText.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("notificationBigText.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='notificationBuilderId']"
		[Register ("notificationBuilderId")]
		public int NotificationBuilderId {
			get {
				// This is a Java int read by value. Nothing here checks whether the number matches
				// anything registered elsewhere.
				int __ret = _members.InstanceFields.GetInt32Value ("notificationBuilderId.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("notificationBuilderId.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='notificationCategory']"
		[Register ("notificationCategory")]
		public string NotificationCategory {
			get {
				// This is a String field handled like the other text fields.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("notificationCategory.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("notificationCategory.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='notificationChannelId']"
		[Register ("notificationChannelId")]
		public string NotificationChannelId {
			get {
				// This is read as text. The String descriptor in the key must match the Java
				// field's declared type.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("notificationChannelId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("notificationChannelId.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='notificationContent']"
		[Register ("notificationContent")]
		public string NotificationContent {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("notificationContent.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("notificationContent.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='notificationExtras']"
		[Register ("notificationExtras")]
		public string NotificationExtras {
			get {
				// The descriptor declares a single Java String, so the whole field comes across as
				// one text value. No parsing happens here.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("notificationExtras.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("notificationExtras.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='notificationId']"
		[Register ("notificationId")]
		public int NotificationId {
			get {
				// This is an int field. A C# int covers exactly the Java int range.
				int __ret = _members.InstanceFields.GetInt32Value ("notificationId.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("notificationId.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='notificationInbox']"
		[Register ("notificationInbox")]
		public string NotificationInbox {
			get {
				// This is a single String field, returned as one managed string.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("notificationInbox.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("notificationInbox.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='notificationLargeIcon']"
		[Register ("notificationLargeIcon")]
		public string NotificationLargeIcon {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("notificationLargeIcon.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("notificationLargeIcon.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='notificationPriority']"
		[Register ("notificationPriority")]
		public int NotificationPriority {
			get {
				// This is an int field, read directly with no JNI reference.
				int __ret = _members.InstanceFields.GetInt32Value ("notificationPriority.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("notificationPriority.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='notificationSmallIcon']"
		[Register ("notificationSmallIcon")]
		public string NotificationSmallIcon {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("notificationSmallIcon.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("notificationSmallIcon.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='notificationStyle']"
		[Register ("notificationStyle")]
		public int NotificationStyle {
			get {
				// This is an int field. Values are not mapped to names in this binding.
				int __ret = _members.InstanceFields.GetInt32Value ("notificationStyle.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("notificationStyle.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='notificationTitle']"
		[Register ("notificationTitle")]
		public string NotificationTitle {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("notificationTitle.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("notificationTitle.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='notificationType']"
		[Register ("notificationType")]
		public int NotificationType {
			get {
				// This is an int field passed through unchanged.
				int __ret = _members.InstanceFields.GetInt32Value ("notificationType.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("notificationType.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='platform']"
		[Register ("platform")]
		public int Platform {
			get {
				// This is a Java int, not a string, so the value crosses the bridge as a number.
				int __ret = _members.InstanceFields.GetInt32Value ("platform.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("platform.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='richType']"
		[Register ("richType")]
		public int RichType {
			get {
				// This is an int field, read and written by value.
				int __ret = _members.InstanceFields.GetInt32Value ("richType.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("richType.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='showResourceList']"
		[Register ("showResourceList")]
		public global::System.Collections.IList ShowResourceList {
			get {
				// The descriptor names java.util.ArrayList as the field's type. FromJniHandle
				// wraps the returned local reference in an IList view of that Java list and takes
				// over the reference through TransferLocalRef.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("showResourceList.Ljava/util/ArrayList;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle turns the managed IList into a local reference to a Java list.
				// This setter owns that reference until the finally block deletes it.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					// The key must keep "Ljava/util/ArrayList;" exactly as the Java field declares
					// it, even though the C# property is typed only as IList.
					_members.InstanceFields.SetValue ("showResourceList.Ljava/util/ArrayList;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='sspWmOriginId']"
		[Register ("sspWmOriginId")]
		public string SspWmOriginId {
			get {
				// This is a String field, with the same local-reference handling as the other text
				// fields.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("sspWmOriginId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("sspWmOriginId.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='sspWmType']"
		[Register ("sspWmType")]
		public int SspWmType {
			get {
				// This is an int field, read by value.
				int __ret = _members.InstanceFields.GetInt32Value ("sspWmType.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("sspWmType.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='sspWxAppId']"
		[Register ("sspWxAppId")]
		public string SspWxAppId {
			get {
				// The descriptor declares a Java String, so the value is exchanged as text.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("sspWxAppId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("sspWxAppId.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='targetPkgName']"
		[Register ("targetPkgName")]
		public string TargetPkgName {
			get {
				// This is a String field. Each read returns a new managed string built from the
				// Java value.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("targetPkgName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("targetPkgName.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Returns the JNI handle of the Java class that _members resolved. It lets other code in
		/// this assembly reach the class without looking it up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared _members table to the Java.Lang.Object base class. Base-class machinery
		/// then resolves fields, methods and the Java type for this class, not for
		/// java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// This and ThresholdType tell the base class which Java class and managed type this
		/// binding stands for. Both read from _members, so they always describe the same pair.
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
		/// This constructor wraps a Java object that already exists. transfer tells the base class
		/// whether to take over the handle or leave its release to the caller, and the body is
		/// empty because the base constructor does all of that.
		/// </summary>
		protected NotificationMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/constructor[@name='NotificationMessage' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NotificationMessage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This is the JNI signature of the Java constructor with no parameters and a void
			// return.
			const string __id = "()V";

			// A nonzero handle means a Java object is already attached to this peer. Creating
			// another would leave two Java objects for one managed object, so the constructor
			// stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// This passes the runtime type rather than typeof(NotificationMessage). A managed
				// subclass then gets an instance of its own Java class instead of this base one.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// SetHandle takes over the local reference returned above and makes it this peer's
				// handle. This must happen before FinishCreateInstance, which works with the
				// handle the peer now holds.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the creation started above for the "()V" constructor. Start, SetHandle
				// and Finish must run in this order for the peer and its Java object to end up
				// linked.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// This single static table is shared by every instance, property and constructor of this
		/// class. It ties the JNI class name to this managed type and serves all field and method
		/// lookups. Because it is static readonly, it is set once during type initialization,
		/// before any accessor or constructor can use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/android/api/NotificationMessage", typeof (NotificationMessage));
	}
}
