/*
 * Gives C# code read access to the static TypeAdapter and TypeAdapterFactory fields of a Java
 * class named TypeAdapters, and calls that class's static methods that build TypeAdapterFactory
 * objects from a type token or classes plus an adapter. Every member goes through the one shared
 * _members object, which knows the Java class by its JNI name and looks up fields and methods by
 * name plus JNI type signature. Each property getter reads its Java static field again on every
 * access and wraps the returned local reference as a managed object. Each method packs its
 * arguments into a stack-allocated JNI argument array, calls the static Java method, wraps the
 * result, and keeps its arguments alive until the call returns. The class keeps no managed state
 * of its own, and its only constructor wraps an existing Java reference.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Support.Google.Gson.Internal.Bind {
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']"
	[global::Android.Runtime.Register ("cn/jmessage/support/google/gson/internal/bind/TypeAdapters", DoNotGenerateAcw=true)]
	public sealed class TypeAdapters : global::Java.Lang.Object {
		/// <summary>
		/// Exposes the JNI handle of the Java class so other code in the assembly can make raw JNI
		/// calls against it. It comes from _members, so it is resolved from the same JNI name as
		/// every field and method here.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The handle belongs to the peer type held by _members and is shared by every
				// lookup in this class, so callers use it without taking ownership of it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Returning the static _members makes every wrapper instance share one member cache with
		/// the static properties and methods below, instead of each instance resolving the Java
		/// class again.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Created once for the type and shared by all members. It ties the JNI class name to the
		/// managed TypeAdapters type and caches the field and method IDs that the signature strings
		/// below resolve to. If this JNI name does not match the Java class exactly, every member
		/// access fails at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("cn/jmessage/support/google/gson/internal/bind/TypeAdapters", typeof (TypeAdapters));

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base where the boundary lies
		/// between this wrapper and a managed subclass. Pointing both at TypeAdapters binds calls
		/// on this sealed type to its own Java class.
		/// </summary>
		protected override IntPtr ThresholdClass =>
			_members.JniPeerType.PeerReference.Handle;
		/// <summary>
		/// Must name the same type that _members was built with, so that the class handle above and
		/// the managed type returned here stay in agreement.
		/// </summary>
		protected override global::System.Type ThresholdType =>
			_members.ManagedPeerType;

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='BIG_DECIMAL']"
		[Register ("BIG_DECIMAL")]
		public static global::CN.Jmessage.Support.Google.Gson.TypeAdapter BigDecimal {
			// Performs a JNI static field read on every access. Nothing is cached on the managed
			// side, so a caller that uses the adapter often can keep the returned object instead
			// of calling the getter again.
			get {
				// The key holds the Java field name before the dot and its JNI type descriptor
				// after it, and both must match the Java declaration. GetObjectValue returns a
				// local reference. Passing TransferLocalRef hands that reference to GetObject,
				// which wraps it and releases the local reference, so the raw handle must not be
				// used or deleted afterwards.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.TypeAdapter>(_members.StaticFields.GetObjectValue("BIG_DECIMAL.Lcn/jmessage/support/google/gson/TypeAdapter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='BIG_INTEGER']"
		[Register ("BIG_INTEGER")]
		public static global::CN.Jmessage.Support.Google.Gson.TypeAdapter BigInteger {
			get {
				// Uses the same name-plus-descriptor key shape as BigDecimal; only the field name
				// differs. A typo in either part shows up as a failed lookup at run time, not as a
				// compile error.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.TypeAdapter>(_members.StaticFields.GetObjectValue("BIG_INTEGER.Lcn/jmessage/support/google/gson/TypeAdapter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='BIT_SET']"
		[Register ("BIT_SET")]
		public static global::CN.Jmessage.Support.Google.Gson.TypeAdapter BitSet {
			get {
				// This adapter field and BitSetFactory below are separate Java fields, and each
				// has its own lookup. Reading one neither loads nor caches the other.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.TypeAdapter>(_members.StaticFields.GetObjectValue("BIT_SET.Lcn/jmessage/support/google/gson/TypeAdapter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='BIT_SET_FACTORY']"
		[Register ("BIT_SET_FACTORY")]
		public static global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory BitSetFactory {
			get {
				// Factory fields are declared with the TypeAdapterFactory descriptor, so the
				// result is requested as the ITypeAdapterFactory interface instead of the
				// TypeAdapter class. If the descriptor and the generic type argument did not match
				// each other and the Java field, the lookup or the wrapping would fail.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory>(_members.StaticFields.GetObjectValue("BIT_SET_FACTORY.Lcn/jmessage/support/google/gson/TypeAdapterFactory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='BOOLEAN']"
		[Register ("BOOLEAN")]
		public static global::CN.Jmessage.Support.Google.Gson.TypeAdapter Boolean {
			get {
				// JNI sees only the string key, not the C# property name. Renaming the property
				// leaves the lookup unchanged, but editing BOOLEAN inside the key changes which
				// Java field is read.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.TypeAdapter>(_members.StaticFields.GetObjectValue("BOOLEAN.Lcn/jmessage/support/google/gson/TypeAdapter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='BOOLEAN_AS_STRING']"
		[Register ("BOOLEAN_AS_STRING")]
		public static global::CN.Jmessage.Support.Google.Gson.TypeAdapter BooleanAsString {
			get {
				// If the Java field holds null, the handle passed on is zero and GetObject yields
				// null, so callers cannot assume a non-null adapter.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.TypeAdapter>(_members.StaticFields.GetObjectValue("BOOLEAN_AS_STRING.Lcn/jmessage/support/google/gson/TypeAdapter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='BOOLEAN_FACTORY']"
		[Register ("BOOLEAN_FACTORY")]
		public static global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory BooleanFactory {
			get {
				// None of these getters take a lock. Concurrent readers each do their own field
				// read and get their own local reference to wrap.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory>(_members.StaticFields.GetObjectValue("BOOLEAN_FACTORY.Lcn/jmessage/support/google/gson/TypeAdapterFactory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='BYTE']"
		[Register ("BYTE")]
		public static global::CN.Jmessage.Support.Google.Gson.TypeAdapter Byte {
			get {
				// The managed type argument TypeAdapter must agree with the descriptor after the
				// dot. The wrapper is built from the declared Java type, not from the run-time
				// class of the stored object.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.TypeAdapter>(_members.StaticFields.GetObjectValue("BYTE.Lcn/jmessage/support/google/gson/TypeAdapter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='BYTE_FACTORY']"
		[Register ("BYTE_FACTORY")]
		public static global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory ByteFactory {
			get {
				// Same factory pattern as BitSetFactory: the TypeAdapterFactory descriptor paired
				// with the ITypeAdapterFactory wrapper type.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory>(_members.StaticFields.GetObjectValue("BYTE_FACTORY.Lcn/jmessage/support/google/gson/TypeAdapterFactory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='CALENDAR']"
		[Register ("CALENDAR")]
		public static global::CN.Jmessage.Support.Google.Gson.TypeAdapter Calendar {
			get {
				// The key names the CALENDAR field. The paired CALENDAR_FACTORY below is read
				// through its own key, with the factory descriptor.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.TypeAdapter>(_members.StaticFields.GetObjectValue("CALENDAR.Lcn/jmessage/support/google/gson/TypeAdapter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='CALENDAR_FACTORY']"
		[Register ("CALENDAR_FACTORY")]
		public static global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory CalendarFactory {
			get {
				// The factory key differs from the adapter key in both the field name and the type
				// descriptor, and both must change together when copying this pattern.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory>(_members.StaticFields.GetObjectValue("CALENDAR_FACTORY.Lcn/jmessage/support/google/gson/TypeAdapterFactory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='CHARACTER']"
		[Register ("CHARACTER")]
		public static global::CN.Jmessage.Support.Google.Gson.TypeAdapter Character {
			get {
				return GetObject<global::CN.Jmessage.Support.Google.Gson.TypeAdapter>(_members.StaticFields.GetObjectValue("CHARACTER.Lcn/jmessage/support/google/gson/TypeAdapter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='CHARACTER_FACTORY']"
		[Register ("CHARACTER_FACTORY")]
		public static global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory CharacterFactory {
			get {
				// Ownership of the local reference passes to GetObject here, as in every getter,
				// so no explicit reference deletion follows.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory>(_members.StaticFields.GetObjectValue("CHARACTER_FACTORY.Lcn/jmessage/support/google/gson/TypeAdapterFactory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='CLASS_FACTORY']"
		[Register ("CLASS_FACTORY")]
		public static global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory ClassFactory {
			get {
				// CLASS_FACTORY is exposed only as a factory; within this class there is no
				// matching CLASS adapter property.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory>(_members.StaticFields.GetObjectValue("CLASS_FACTORY.Lcn/jmessage/support/google/gson/TypeAdapterFactory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='DOUBLE']"
		[Register ("DOUBLE")]
		public static global::CN.Jmessage.Support.Google.Gson.TypeAdapter Double {
			get {
				// An exception raised while reading the Java field surfaces as a managed exception
				// from this getter, and the getter has no fallback value.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.TypeAdapter>(_members.StaticFields.GetObjectValue("DOUBLE.Lcn/jmessage/support/google/gson/TypeAdapter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='ENUM_FACTORY']"
		[Register ("ENUM_FACTORY")]
		public static global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory EnumFactory {
			get {
				// ENUM_FACTORY is another factory with no adapter property of the same base name
				// in this class.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory>(_members.StaticFields.GetObjectValue("ENUM_FACTORY.Lcn/jmessage/support/google/gson/TypeAdapterFactory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='FLOAT']"
		[Register ("FLOAT")]
		public static global::CN.Jmessage.Support.Google.Gson.TypeAdapter Float {
			get {
				// Reads the FLOAT field with the TypeAdapter descriptor, like the other
				// single-value adapters.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.TypeAdapter>(_members.StaticFields.GetObjectValue("FLOAT.Lcn/jmessage/support/google/gson/TypeAdapter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='INET_ADDRESS']"
		[Register ("INET_ADDRESS")]
		public static global::CN.Jmessage.Support.Google.Gson.TypeAdapter InetAddress {
			get {
				return GetObject<global::CN.Jmessage.Support.Google.Gson.TypeAdapter>(_members.StaticFields.GetObjectValue("INET_ADDRESS.Lcn/jmessage/support/google/gson/TypeAdapter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='INET_ADDRESS_FACTORY']"
		[Register ("INET_ADDRESS_FACTORY")]
		public static global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory InetAddressFactory {
			get {
				// Paired with INET_ADDRESS above; the two fields are read independently, so
				// obtaining one does not obtain the other.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory>(_members.StaticFields.GetObjectValue("INET_ADDRESS_FACTORY.Lcn/jmessage/support/google/gson/TypeAdapterFactory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='INTEGER']"
		[Register ("INTEGER")]
		public static global::CN.Jmessage.Support.Google.Gson.TypeAdapter Integer {
			get {
				return GetObject<global::CN.Jmessage.Support.Google.Gson.TypeAdapter>(_members.StaticFields.GetObjectValue("INTEGER.Lcn/jmessage/support/google/gson/TypeAdapter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='INTEGER_FACTORY']"
		[Register ("INTEGER_FACTORY")]
		public static global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory IntegerFactory {
			get {
				// INTEGER_FACTORY uses the same factory descriptor as every other *_FACTORY key in
				// this class.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory>(_members.StaticFields.GetObjectValue("INTEGER_FACTORY.Lcn/jmessage/support/google/gson/TypeAdapterFactory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='JSON_ELEMENT']"
		[Register ("JSON_ELEMENT")]
		public static global::CN.Jmessage.Support.Google.Gson.TypeAdapter JsonElement {
			get {
				// Like every adapter field here, JSON_ELEMENT is requested as the TypeAdapter base
				// type, so any more specific Java type of the stored object is not reflected in
				// the C# return type.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.TypeAdapter>(_members.StaticFields.GetObjectValue("JSON_ELEMENT.Lcn/jmessage/support/google/gson/TypeAdapter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='JSON_ELEMENT_FACTORY']"
		[Register ("JSON_ELEMENT_FACTORY")]
		public static global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory JsonElementFactory {
			get {
				// Factory counterpart of JsonElement, read through its own key.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory>(_members.StaticFields.GetObjectValue("JSON_ELEMENT_FACTORY.Lcn/jmessage/support/google/gson/TypeAdapterFactory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='LOCALE']"
		[Register ("LOCALE")]
		public static global::CN.Jmessage.Support.Google.Gson.TypeAdapter Locale {
			get {
				// The property is named Locale, but the key reads the Java field LOCALE. The two
				// names only need to correspond for readers; the lookup depends solely on the key.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.TypeAdapter>(_members.StaticFields.GetObjectValue("LOCALE.Lcn/jmessage/support/google/gson/TypeAdapter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='LOCALE_FACTORY']"
		[Register ("LOCALE_FACTORY")]
		public static global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory LocaleFactory {
			get {
				// Read each time it is accessed, like the adapter above.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory>(_members.StaticFields.GetObjectValue("LOCALE_FACTORY.Lcn/jmessage/support/google/gson/TypeAdapterFactory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='LONG']"
		[Register ("LONG")]
		public static global::CN.Jmessage.Support.Google.Gson.TypeAdapter Long {
			get {
				// Reads the Java field LONG with the TypeAdapter descriptor.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.TypeAdapter>(_members.StaticFields.GetObjectValue("LONG.Lcn/jmessage/support/google/gson/TypeAdapter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='NUMBER']"
		[Register ("NUMBER")]
		public static global::CN.Jmessage.Support.Google.Gson.TypeAdapter Number {
			get {
				// Reads the NUMBER field. NumberFactory below is separate and has its own key.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.TypeAdapter>(_members.StaticFields.GetObjectValue("NUMBER.Lcn/jmessage/support/google/gson/TypeAdapter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='NUMBER_FACTORY']"
		[Register ("NUMBER_FACTORY")]
		public static global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory NumberFactory {
			get {
				// Factory lookup with the TypeAdapterFactory descriptor.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory>(_members.StaticFields.GetObjectValue("NUMBER_FACTORY.Lcn/jmessage/support/google/gson/TypeAdapterFactory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='SHORT']"
		[Register ("SHORT")]
		public static global::CN.Jmessage.Support.Google.Gson.TypeAdapter Short {
			get {
				// Reads the SHORT field, then wraps and releases the local reference as in every
				// getter.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.TypeAdapter>(_members.StaticFields.GetObjectValue("SHORT.Lcn/jmessage/support/google/gson/TypeAdapter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='SHORT_FACTORY']"
		[Register ("SHORT_FACTORY")]
		public static global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory ShortFactory {
			get {
				// Factory counterpart of Short.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory>(_members.StaticFields.GetObjectValue("SHORT_FACTORY.Lcn/jmessage/support/google/gson/TypeAdapterFactory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='STRING']"
		[Register ("STRING")]
		public static global::CN.Jmessage.Support.Google.Gson.TypeAdapter String {
			get {
				// The property named String returns a TypeAdapter wrapper, not text. Inside this
				// class, the fully qualified global:: names keep the type references unambiguous.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.TypeAdapter>(_members.StaticFields.GetObjectValue("STRING.Lcn/jmessage/support/google/gson/TypeAdapter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='STRING_BUFFER']"
		[Register ("STRING_BUFFER")]
		public static global::CN.Jmessage.Support.Google.Gson.TypeAdapter StringBuffer {
			get {
				// The STRING_BUFFER and STRING_BUILDER fields are distinct Java fields with
				// distinct keys.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.TypeAdapter>(_members.StaticFields.GetObjectValue("STRING_BUFFER.Lcn/jmessage/support/google/gson/TypeAdapter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='STRING_BUFFER_FACTORY']"
		[Register ("STRING_BUFFER_FACTORY")]
		public static global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory StringBufferFactory {
			get {
				// Reads the STRING_BUFFER_FACTORY field.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory>(_members.StaticFields.GetObjectValue("STRING_BUFFER_FACTORY.Lcn/jmessage/support/google/gson/TypeAdapterFactory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='STRING_BUILDER']"
		[Register ("STRING_BUILDER")]
		public static global::CN.Jmessage.Support.Google.Gson.TypeAdapter StringBuilder {
			get {
				// Reads the STRING_BUILDER adapter field.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.TypeAdapter>(_members.StaticFields.GetObjectValue("STRING_BUILDER.Lcn/jmessage/support/google/gson/TypeAdapter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='STRING_BUILDER_FACTORY']"
		[Register ("STRING_BUILDER_FACTORY")]
		public static global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory StringBuilderFactory {
			get {
				// Factory counterpart of StringBuilder.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory>(_members.StaticFields.GetObjectValue("STRING_BUILDER_FACTORY.Lcn/jmessage/support/google/gson/TypeAdapterFactory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='STRING_FACTORY']"
		[Register ("STRING_FACTORY")]
		public static global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory StringFactory {
			get {
				// STRING_FACTORY pairs with the String adapter property by name only; the two
				// lookups are independent.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory>(_members.StaticFields.GetObjectValue("STRING_FACTORY.Lcn/jmessage/support/google/gson/TypeAdapterFactory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='TIMESTAMP_FACTORY']"
		[Register ("TIMESTAMP_FACTORY")]
		public static global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory TimestampFactory {
			get {
				// TIMESTAMP_FACTORY is exposed only as a factory; this class has no TIMESTAMP
				// adapter property.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory>(_members.StaticFields.GetObjectValue("TIMESTAMP_FACTORY.Lcn/jmessage/support/google/gson/TypeAdapterFactory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='URI']"
		[Register ("URI")]
		public static global::CN.Jmessage.Support.Google.Gson.TypeAdapter Uri {
			get {
				// The property Uri reads the Java field URI and returns a TypeAdapter wrapper.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.TypeAdapter>(_members.StaticFields.GetObjectValue("URI.Lcn/jmessage/support/google/gson/TypeAdapter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='URI_FACTORY']"
		[Register ("URI_FACTORY")]
		public static global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory UriFactory {
			get {
				// Factory counterpart of Uri.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory>(_members.StaticFields.GetObjectValue("URI_FACTORY.Lcn/jmessage/support/google/gson/TypeAdapterFactory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='URL']"
		[Register ("URL")]
		public static global::CN.Jmessage.Support.Google.Gson.TypeAdapter Url {
			get {
				// The property Url reads the Java field URL, which is separate from URI above.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.TypeAdapter>(_members.StaticFields.GetObjectValue("URL.Lcn/jmessage/support/google/gson/TypeAdapter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='URL_FACTORY']"
		[Register ("URL_FACTORY")]
		public static global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory UrlFactory {
			get {
				// Factory counterpart of Url.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory>(_members.StaticFields.GetObjectValue("URL_FACTORY.Lcn/jmessage/support/google/gson/TypeAdapterFactory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='UUID']"
		[Register ("UUID")]
		public static global::CN.Jmessage.Support.Google.Gson.TypeAdapter Uuid {
			get {
				// Reads the UUID field with the TypeAdapter descriptor.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.TypeAdapter>(_members.StaticFields.GetObjectValue("UUID.Lcn/jmessage/support/google/gson/TypeAdapter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/field[@name='UUID_FACTORY']"
		[Register ("UUID_FACTORY")]
		public static global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory UuidFactory {
			get {
				// This is the last static field exposed. It follows the same key, ownership and
				// null rules as every getter above.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory>(_members.StaticFields.GetObjectValue("UUID_FACTORY.Lcn/jmessage/support/google/gson/TypeAdapterFactory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Wraps an already existing Java reference, and the transfer flag tells the base how to
		/// treat ownership of that handle. Because this is the only constructor and it is internal,
		/// code outside this assembly cannot create a TypeAdapters wrapper directly.
		/// </summary>
		internal TypeAdapters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/method[@name='newFactory' and count(parameter)=2 and parameter[1][@type='cn.jmessage.support.google.gson.reflect.TypeToken'] and parameter[2][@type='cn.jmessage.support.google.gson.TypeAdapter']]"
		[Register ("newFactory", "(Lcn/jmessage/support/google/gson/reflect/TypeToken;Lcn/jmessage/support/google/gson/TypeAdapter;)Lcn/jmessage/support/google/gson/TypeAdapterFactory;", "")]
		[JavaTypeParameters (new string [] {"TT"})]
		public static unsafe global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory NewFactory (global::CN.Jmessage.Support.Google.Gson.Reflect.TypeToken p0, global::CN.Jmessage.Support.Google.Gson.TypeAdapter p1)
		{
			// The ID joins the Java method name and its full JNI signature, and that signature
			// selects this overload, which takes a TypeToken and a TypeAdapter. The Java method is
			// generic in one type parameter, but the C# parameters are untyped, so nothing at
			// compile time checks that the token and the adapter refer to the same type.
			const string __id = "newFactory.(Lcn/jmessage/support/google/gson/reflect/TypeToken;Lcn/jmessage/support/google/gson/TypeAdapter;)Lcn/jmessage/support/google/gson/TypeAdapterFactory;";
			try {
				// There is one slot for each Java parameter, in declaration order. stackalloc
				// places the array on the stack, so the pointer is valid only until this method
				// returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument becomes IntPtr.Zero, and the Java method receives it as null.
				// Otherwise the cast to Java.Lang.Object gives access to the handle of the wrapped
				// Java object.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// This is a static call through _members, so no instance is involved. A Java
				// exception thrown by the method surfaces as a managed exception here, and the
				// finally block still runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is a local reference that GetObject takes over and wraps. A null Java
				// result gives a null return.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both argument wrappers reachable until the call returns. Without this, the
				// garbage collector could collect them mid-call and release the Java objects whose
				// handles were just passed in.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/method[@name='newFactory' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='cn.jmessage.support.google.gson.TypeAdapter']]"
		[Register ("newFactory", "(Ljava/lang/Class;Lcn/jmessage/support/google/gson/TypeAdapter;)Lcn/jmessage/support/google/gson/TypeAdapterFactory;", "")]
		[JavaTypeParameters (new string [] {"TT"})]
		public static unsafe global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory NewFactory (global::Java.Lang.Class p0, global::CN.Jmessage.Support.Google.Gson.TypeAdapter p1)
		{
			// This overload has the same Java name as the TypeToken overload but takes
			// java.lang.Class as its first parameter. At the JNI level, only the signature in this
			// ID tells the two apart.
			const string __id = "newFactory.(Ljava/lang/Class;Lcn/jmessage/support/google/gson/TypeAdapter;)Lcn/jmessage/support/google/gson/TypeAdapterFactory;";
			try {
				// Two slots, matching the two parameters declared in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The Class argument goes in the first slot; null is passed to Java as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The local reference from the call is handed to GetObject, so it is not released
				// separately.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both wrappers stay alive through the call, for the same reason as in the
				// TypeToken overload.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/method[@name='newFactory' and count(parameter)=3 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.lang.Class'] and parameter[3][@type='cn.jmessage.support.google.gson.TypeAdapter']]"
		[Register ("newFactory", "(Ljava/lang/Class;Ljava/lang/Class;Lcn/jmessage/support/google/gson/TypeAdapter;)Lcn/jmessage/support/google/gson/TypeAdapterFactory;", "")]
		[JavaTypeParameters (new string [] {"TT"})]
		public static unsafe global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory NewFactory (global::Java.Lang.Class p0, global::Java.Lang.Class p1, global::CN.Jmessage.Support.Google.Gson.TypeAdapter p2)
		{
			// This overload takes two Class objects and then an adapter. Both Class parameters
			// have the same type, so swapping them compiles but passes them to Java in the other
			// order.
			const string __id = "newFactory.(Ljava/lang/Class;Ljava/lang/Class;Lcn/jmessage/support/google/gson/TypeAdapter;)Lcn/jmessage/support/google/gson/TypeAdapterFactory;";
			try {
				// The slot count must equal the number of parameters in the signature, or the JNI
				// call would read past the array.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The adapter goes in the last slot, matching the third JNI parameter.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned factory is wrapped as ITypeAdapterFactory, taking over the local
				// reference.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three wrappers are kept reachable until the Java call has finished.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/method[@name='newFactoryForMultipleTypes' and count(parameter)=3 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.lang.Class'] and parameter[3][@type='cn.jmessage.support.google.gson.TypeAdapter']]"
		[Register ("newFactoryForMultipleTypes", "(Ljava/lang/Class;Ljava/lang/Class;Lcn/jmessage/support/google/gson/TypeAdapter;)Lcn/jmessage/support/google/gson/TypeAdapterFactory;", "")]
		[JavaTypeParameters (new string [] {"TT"})]
		public static unsafe global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory NewFactoryForMultipleTypes (global::Java.Lang.Class p0, global::Java.Lang.Class p1, global::CN.Jmessage.Support.Google.Gson.TypeAdapter p2)
		{
			// The parameter list and JNI signature are the same as the three-argument newFactory,
			// but the Java method name differs. The name in this ID is the only thing that routes
			// the call to newFactoryForMultipleTypes.
			const string __id = "newFactoryForMultipleTypes.(Ljava/lang/Class;Ljava/lang/Class;Lcn/jmessage/support/google/gson/TypeAdapter;)Lcn/jmessage/support/google/gson/TypeAdapterFactory;";
			try {
				// Three slots, in the same order as the Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Null Class arguments are passed as null; whether the Java method accepts them is
				// decided on the Java side.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// A Java exception from this method propagates as a managed exception, and the
				// finally block still keeps the arguments alive.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return GetObject<global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps every argument reachable until after the call, so that no handle in the
				// array refers to a released object.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='TypeAdapters']/method[@name='newTypeHierarchyFactory' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='cn.jmessage.support.google.gson.TypeAdapter']]"
		[Register ("newTypeHierarchyFactory", "(Ljava/lang/Class;Lcn/jmessage/support/google/gson/TypeAdapter;)Lcn/jmessage/support/google/gson/TypeAdapterFactory;", "")]
		[JavaTypeParameters (new string [] {"TT"})]
		public static unsafe global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory NewTypeHierarchyFactory (global::Java.Lang.Class p0, global::CN.Jmessage.Support.Google.Gson.TypeAdapter p1)
		{
			// Takes one Class and an adapter, the same parameter types as the Class overload of
			// newFactory. Again, only the Java method name in this ID distinguishes the two calls.
			const string __id = "newTypeHierarchyFactory.(Ljava/lang/Class;Lcn/jmessage/support/google/gson/TypeAdapter;)Lcn/jmessage/support/google/gson/TypeAdapterFactory;";
			try {
				// Two slots, one per parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Static JNI call with the packed arguments. It returns a local reference, or a
				// zero handle if Java returns null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject wraps the factory and releases the local reference, so the caller
				// receives an ITypeAdapterFactory or null.
				return GetObject<global::CN.Jmessage.Support.Google.Gson.ITypeAdapterFactory>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments stay alive until the call completes, as in every method of this
				// class.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
		
	}
}
