/*
 * Wraps Java protobuf-lite message classes as JNI peers: GeneratedMessageLite and its nested
 * Builder, ExtendableBuilder, ExtendableMessage, GeneratedExtension and ExtensionWriter types,
 * plus the ExtendableMessageOrBuilder interface. A call from C# packs its arguments into JNI
 * argument slots, looks up the Java method by a "name.descriptor" string in a per-class
 * JniPeerMembers table, invokes it and wraps any returned local reference in a managed peer. Each
 * overridable Java method also has a cached delegate and a static n_ callback, so a Java call on a
 * managed subclass is routed back into the C# override. The internal Invoker classes give the
 * runtime concrete types for wrapping Java objects whose managed type is abstract or an interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Support.Google.Protobuf
{
	/// <summary>
	/// Peer for the Java class named in Register. DoNotGenerateAcw=true means no Java wrapper class
	/// is emitted for this type itself, because the Java class already exists; managed subclasses
	/// still get their own Java classes. Implementing ISerializable ties it to Java serialization,
	/// which is why WriteReplace is exposed as overridable.
	/// </summary>
	[global::Android.Runtime.Register ("cn/jmessage/support/google/protobuf/GeneratedMessageLite", DoNotGenerateAcw=true)]
	public abstract class GeneratedMessageLite : global::CN.Jmessage.Support.Google.Protobuf.AbstractMessageLite, global::Java.IO.ISerializable
	{
		/// <summary>
		/// Delegate for n_WriteReplace; it stays null until GetWriteReplaceHandler is first asked
		/// for it, and is then reused for every later registration.
		/// </summary>
		static Delegate cb_writeReplace;
		#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in WriteReplace's Register attribute, so the runtime calls this
		/// by name when it registers native methods for a managed subclass that overrides
		/// WriteReplace; nothing in this file calls it directly, which is why the unused-member
		/// warning is suppressed around it.
		/// </summary>
		static Delegate GetWriteReplaceHandler ()
		{
			// Lazy creation with no lock: if two threads arrive together each may build a delegate
			// and the last assignment stays, and both delegates point at the same n_WriteReplace.
			if (cb_writeReplace == null)
				cb_writeReplace = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_WriteReplace);
			return cb_writeReplace;
		}

		/// <summary>
		/// Entry point Java calls for writeReplace on a managed subclass; jnienv and native__this
		/// are the raw JNI environment and receiver, and the return value must be a JNI handle Java
		/// can use.
		/// </summary>
		static IntPtr n_WriteReplace (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling JNI frame; GetObject finds
			// the managed peer already bound to this Java object rather than taking over the
			// reference.
			global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a fresh local reference, which Java owns once this
			// callback returns, so it is not deleted here.
			return JNIEnv.ToLocalJniHandle (__this.WriteReplace ());
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI handle of the Java class behind this peer, read from the shared _members table;
		/// "new" hides the class_ref inherited from AbstractMessageLite so code here uses
		/// GeneratedMessageLite's class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table makes every InstanceMethods call in this class resolve
		/// method IDs against the GeneratedMessageLite Java class instead of a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which class declares these members:
		/// when the instance's runtime type differs from ThresholdType (a managed subclass),
		/// virtual members are invoked nonvirtually, so an override that calls its base method does
		/// not get dispatched back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in _members, here GeneratedMessageLite itself; comparing it with
		/// GetType() is what picks virtual or nonvirtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// new wrapper takes over the reference passed in or only borrows it.
		/// </summary>
		protected GeneratedMessageLite (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Chains to the base with a zero handle, so no Java object exists yet when the body
		/// starts, unless Java created one first.
		/// </summary>
		[Register (".ctor", "()V", "")]
		protected unsafe GeneratedMessageLite ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means Java constructed the object first (a Java-side new on a
			// managed subclass's class) and is now running this constructor; creating a second
			// Java object here would leave the wrapper bound to the wrong one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass allocate an instance of its own Java
				// class, not of GeneratedMessageLite, using the "()V" constructor descriptor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the new local reference to this wrapper, which keeps its
				// own reference and releases the local one.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor only after the handle is bound, so any callbacks Java
				// makes during construction can already find this managed peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Constructor taking a builder; the descriptor names GeneratedMessageLite$Builder as the
		/// only parameter and must match the Java constructor exactly for the lookup to succeed.
		/// </summary>
		[Register (".ctor", "(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$Builder;)V", "")]
		protected unsafe GeneratedMessageLite (global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.Builder p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the default constructor when Java already owns a bound
			// instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot for the single descriptor parameter; stackalloc memory lives only until
				// this constructor returns, which is enough since Java reads it during the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null builder becomes a zero handle, which Java receives as null; otherwise the
				// builder's existing handle is borrowed, so no new reference is created and
				// nothing needs deleting afterwards.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The same descriptor string is passed to both StartCreateInstance and
				// FinishCreateInstance so allocation and the constructor call agree on which Java
				// constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$Builder;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$Builder;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Static factory; the Java type parameters ContainingType and Type are erased, so the
		/// first argument is typed as Java.Lang.Object and the result as the non-generic
		/// GeneratedExtension wrapper.
		/// </summary>
		[Register ("newRepeatedGeneratedExtension", "(Lcn/jmessage/support/google/protobuf/MessageLite;Lcn/jmessage/support/google/protobuf/MessageLite;Lcn/jmessage/support/google/protobuf/Internal$EnumLiteMap;ILcn/jmessage/support/google/protobuf/WireFormat$FieldType;Z)Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"ContainingType extends cn.jmessage.support.google.protobuf.MessageLite", "Type"})]
		public static unsafe global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension NewRepeatedGeneratedExtension (global::Java.Lang.Object p0, global::CN.Jmessage.Support.Google.Protobuf.IMessageLite p1, global::CN.Jmessage.Support.Google.Protobuf.Internal.IEnumLiteMap p2, int p3, global::CN.Jmessage.Support.Google.Protobuf.WireFormat.FieldType p4, bool p5)
		{
			// Lookup key "name.descriptor". The descriptor lists six parameters in order,
			// MessageLite, MessageLite, Internal$EnumLiteMap, I (int), WireFormat$FieldType and Z
			// (boolean), which map to slots 0 to 5 below.
			const string __id = "newRepeatedGeneratedExtension.(Lcn/jmessage/support/google/protobuf/MessageLite;Lcn/jmessage/support/google/protobuf/MessageLite;Lcn/jmessage/support/google/protobuf/Internal$EnumLiteMap;ILcn/jmessage/support/google/protobuf/WireFormat$FieldType;Z)Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;";
			// Because p0 is a plain Java.Lang.Object, it goes through ToLocalJniHandle, which
			// creates a new local reference that this method owns and must delete in the finally
			// block.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				// Six slots, one per descriptor parameter; the slot order must follow the
				// descriptor, since JNI passes arguments by position.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_p0);
				// Interface-typed arguments are cast to Java.Lang.Object only to reach their
				// Handle; a null argument is sent as a zero handle, which Java sees as null.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Primitive int is copied by value into slot 3, matching the "I" in the
				// descriptor.
				__args [3] = new JniArgumentValue (p3);
				// FieldType is a Java object wrapper, so it is passed as a borrowed handle like
				// the other object arguments.
				__args [4] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				// The bool fills slot 5, matching the trailing "Z" parameter.
				__args [5] = new JniArgumentValue (p5);
				// StaticMethods calls the Java static method on GeneratedMessageLite's class;
				// method IDs are looked up by __id and kept by the table.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference is transferred to the wrapper that GetObject
				// returns, so the caller does not release it.
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only native_p0 was created by this method; the other handles belong to their
				// wrappers. Running in finally keeps the local reference table from filling up
				// when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static factory like NewRepeatedGeneratedExtension but with a different parameter list;
		/// both Java type parameters are erased on the C# side.
		/// </summary>
		[Register ("newSingularGeneratedExtension", "(Lcn/jmessage/support/google/protobuf/MessageLite;Ljava/lang/Object;Lcn/jmessage/support/google/protobuf/MessageLite;Lcn/jmessage/support/google/protobuf/Internal$EnumLiteMap;ILcn/jmessage/support/google/protobuf/WireFormat$FieldType;)Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"ContainingType extends cn.jmessage.support.google.protobuf.MessageLite", "Type"})]
		public static unsafe global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension NewSingularGeneratedExtension (global::Java.Lang.Object p0, global::Java.Lang.Object p1, global::CN.Jmessage.Support.Google.Protobuf.IMessageLite p2, global::CN.Jmessage.Support.Google.Protobuf.Internal.IEnumLiteMap p3, int p4, global::CN.Jmessage.Support.Google.Protobuf.WireFormat.FieldType p5)
		{
			const string __id = "newSingularGeneratedExtension.(Lcn/jmessage/support/google/protobuf/MessageLite;Ljava/lang/Object;Lcn/jmessage/support/google/protobuf/MessageLite;Lcn/jmessage/support/google/protobuf/Internal$EnumLiteMap;ILcn/jmessage/support/google/protobuf/WireFormat$FieldType;)Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;";
			// p0 and p1 are Object-typed, so both need new local references, each released in the
			// finally block.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			try {
				// Six slots for six descriptor parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// From slot 2 on, object arguments are borrowed handles of existing wrappers, with
				// null sent as a zero handle.
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// The int p4 sits in slot 4, the fifth parameter, matching the "I" between
				// EnumLiteMap and FieldType.
				__args [4] = new JniArgumentValue (p4);
				// The FieldType wrapper goes last, matching the final descriptor parameter.
				__args [5] = new JniArgumentValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				// Static object-returning call; a Java exception surfaces here, and the finally
				// block still releases both local references.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Ownership of the returned local reference passes to the wrapper.
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both created references are deleted whether or not the call succeeded; the
				// borrowed handles stay with their wrappers.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// The connector name GetWriteReplaceHandler is what allows a managed override to be
		/// reached from Java; writeReplace is the java.io.Serializable hook that lets an object
		/// supply a substitute for itself when serialized.
		/// </summary>
		[Register ("writeReplace", "()Ljava/lang/Object;", "GetWriteReplaceHandler")]
		protected virtual unsafe global::Java.Lang.Object WriteReplace ()
		{
			// Key for the no-argument method returning java.lang.Object.
			const string __id = "writeReplace.()Ljava/lang/Object;";
			try {
				// Virtual or nonvirtual dispatch is chosen by the threshold rule, so a managed
				// override calling base.WriteReplace() reaches the Java implementation instead of
				// recursing; null means no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned object and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Table for the Java class name and the managed type; every class_ref, Threshold and
		/// Invoke call in this class reads it. The static initializer sets it before any member of
		/// the class is used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/google/protobuf/GeneratedMessageLite", typeof (GeneratedMessageLite));

		// Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.Builder']"
		[global::Android.Runtime.Register ("cn/jmessage/support/google/protobuf/GeneratedMessageLite$Builder", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"MessageType extends cn.jmessage.support.google.protobuf.GeneratedMessageLite","BuilderType extends cn.jmessage.support.google.protobuf.GeneratedMessageLite.Builder"})]
		public abstract class Builder : global::CN.Jmessage.Support.Google.Protobuf.AbstractMessageLite.Builder
		{

			// Builder is the abstract peer for GeneratedMessageLite$Builder; subclasses must
			// supply RawDefaultInstanceForType and MergeFrom. This property returns the JNI handle
			// of the Builder Java class from Builder's own table.
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			// Builder's table, so method lookups in Builder resolve against
			// GeneratedMessageLite$Builder rather than AbstractMessageLite$Builder.
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			// Class used with ThresholdType to choose between virtual and nonvirtual calls for
			// Builder members.
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			// A managed Builder subclass differs from this type, which makes calls to base Builder
			// members go nonvirtual.
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Wraps an existing Java builder without creating one.
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.Builder']/constructor[@name='GeneratedMessageLite.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			protected unsafe Builder ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips allocation when Java already created and bound the object.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Allocates an instance of the runtime type's Java class, then binds it and
					// runs the "()V" constructor.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.Builder']/method[@name='getDefaultInstanceForType' and count(parameter)=0]"
			protected abstract Java.Lang.Object RawDefaultInstanceForType {
				// Abstract because the Java method is abstract: the descriptor returns
				// GeneratedMessageLite, the erasure of the MessageType parameter, so the C# type
				// is Java.Lang.Object. The connector lets Java call a managed implementation.
				[Register ("getDefaultInstanceForType", "()Lcn/jmessage/support/google/protobuf/GeneratedMessageLite;", "GetGetDefaultInstanceForTypeHandler")] get;
			}

			// Delegate for n_GetDefaultInstanceForType, built on first request.
			static Delegate cb_getDefaultInstanceForType;
			#pragma warning disable 0169
			// Looked up by name through the connector on RawDefaultInstanceForType when a managed
			// subclass is registered with Java.
			static Delegate GetGetDefaultInstanceForTypeHandler ()
			{
				if (cb_getDefaultInstanceForType == null)
					cb_getDefaultInstanceForType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultInstanceForType);
				return cb_getDefaultInstanceForType;
			}

			// Java-to-managed path for getDefaultInstanceForType on a managed Builder subclass.
			static IntPtr n_GetDefaultInstanceForType (IntPtr jnienv, IntPtr native__this)
			{
				// Borrows the receiver reference and finds its managed peer.
				global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the abstract property, so the subclass's implementation supplies the
				// value, which is handed to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.RawDefaultInstanceForType);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.Builder']/method[@name='clear' and count(parameter)=0]"
			[Register ("clear", "()Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$Builder;", "GetClearHandler")]
			public virtual unsafe Java.Lang.Object Clear ()
			{
				// The descriptor returns GeneratedMessageLite$Builder, so this is the
				// Builder-level clear, not a base-class overload.
				const string __id = "clear.()Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$Builder;";
				try {
					// No arguments; dispatch follows the threshold rule, so an override in a
					// managed subclass can call base.Clear() without looping.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// If the returned Java object already has a managed peer, GetObject returns
					// that peer; otherwise it builds a new wrapper that owns the local reference.
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Delegate for n_Clear, null until first request.
			static Delegate cb_clear;
			#pragma warning disable 0169
			// Named in Clear's Register attribute, letting a managed override of Clear be called
			// from Java.
			static Delegate GetClearHandler ()
			{
				if (cb_clear == null)
					cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Clear);
				return cb_clear;
			}

			// Java calls this when clear runs on a managed subclass; it forwards to the virtual
			// Clear.
			static IntPtr n_Clear (IntPtr jnienv, IntPtr native__this)
			{
				global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The override's result becomes a new local reference for Java.
				return JNIEnv.ToLocalJniHandle (__this.Clear ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.Builder']/method[@name='clone' and count(parameter)=0]"
			[Register ("clone", "()Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$Builder;", "GetCloneHandler")]
			public override unsafe Java.Lang.Object Clone ()
			{
				// Overrides the base Clone with the descriptor returning
				// GeneratedMessageLite$Builder; JNI matches methods by name plus descriptor, so
				// this descriptor selects which Java clone is called.
				const string __id = "clone.()Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$Builder;";
				try {
					// Dispatch again follows the threshold rule.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Delegate for n_Clone, created lazily.
			static Delegate cb_clone;
			#pragma warning disable 0169
			// Connector target for Clone, used when registering a managed subclass.
			static Delegate GetCloneHandler ()
			{
				if (cb_clone == null)
					cb_clone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Clone);
				return cb_clone;
			}

			// Routes a Java clone call to the managed Clone override.
			static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
			{
				global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the managed clone into a local reference owned by Java.
				return JNIEnv.ToLocalJniHandle (__this.Clone ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.Builder']/method[@name='mergeFrom' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.google.protobuf.GeneratedMessageLite']]"
			[Register ("mergeFrom", "(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite;)Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$Builder;", "GetMergeFrom_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_Handler")]
			public abstract global::Java.Lang.Object MergeFrom (global::Java.Lang.Object p0);

			// MergeFrom is abstract, so every concrete managed Builder must implement it; this
			// delegate is how Java reaches that implementation.
			static Delegate cb_mergeFrom_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_;
			#pragma warning disable 0169
			// Builds the delegate for the one-object-argument, object-returning signature, named
			// in MergeFrom's Register attribute.
			static Delegate GetMergeFrom_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_Handler ()
			{
				// Lazy creation, reused afterwards.
				if (cb_mergeFrom_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_ == null)
					cb_mergeFrom_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_MergeFrom_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_);
				return cb_mergeFrom_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_;
			}

			// Java passes the receiver and the argument as raw references owned by the calling
			// frame.
			static IntPtr n_MergeFrom_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Looks up the managed peer of the builder Java is calling.
				global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument is also borrowed with DoNotTransfer; it is wrapped as plain
				// Java.Lang.Object because the Java parameter type is the erased MessageType.
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The managed result becomes a new local reference, which Java owns after return.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.MergeFrom (p0));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.Builder']/method[@name='parseUnknownField' and count(parameter)=3 and parameter[1][@type='cn.jmessage.support.google.protobuf.CodedInputStream'] and parameter[2][@type='cn.jmessage.support.google.protobuf.ExtensionRegistryLite'] and parameter[3][@type='int']]"
			[Register ("parseUnknownField", "(Lcn/jmessage/support/google/protobuf/CodedInputStream;Lcn/jmessage/support/google/protobuf/ExtensionRegistryLite;I)Z", "GetParseUnknownField_Lcn_jmessage_support_google_protobuf_CodedInputStream_Lcn_jmessage_support_google_protobuf_ExtensionRegistryLite_IHandler")]
			protected virtual unsafe bool ParseUnknownField (global::CN.Jmessage.Support.Google.Protobuf.CodedInputStream p0, global::CN.Jmessage.Support.Google.Protobuf.ExtensionRegistryLite p1, int p2)
			{
				// Descriptor: CodedInputStream, ExtensionRegistryLite and an int, returning Z
				// (boolean); the three slots below follow that order.
				const string __id = "parseUnknownField.(Lcn/jmessage/support/google/protobuf/CodedInputStream;Lcn/jmessage/support/google/protobuf/ExtensionRegistryLite;I)Z";
				try {
					// Three slots: two borrowed object handles and one int.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// A null stream or registry is sent as a zero handle.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					// The int p2 is copied into slot 2, matching "I".
					__args [2] = new JniArgumentValue (p2);
					// Boolean results need no reference handling, so the value is returned
					// directly.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
				}
			}

			// Delegate for the n_ callback of ParseUnknownField.
			static Delegate cb_parseUnknownField_Lcn_jmessage_support_google_protobuf_CodedInputStream_Lcn_jmessage_support_google_protobuf_ExtensionRegistryLite_I;
			#pragma warning disable 0169
			// Connector target; the delegate type _JniMarshal_PPLLI_Z matches two pointers for env
			// and receiver, two object references, an int and a boolean result.
			static Delegate GetParseUnknownField_Lcn_jmessage_support_google_protobuf_CodedInputStream_Lcn_jmessage_support_google_protobuf_ExtensionRegistryLite_IHandler ()
			{
				// Lazy creation with no locking.
				if (cb_parseUnknownField_Lcn_jmessage_support_google_protobuf_CodedInputStream_Lcn_jmessage_support_google_protobuf_ExtensionRegistryLite_I == null)
					cb_parseUnknownField_Lcn_jmessage_support_google_protobuf_CodedInputStream_Lcn_jmessage_support_google_protobuf_ExtensionRegistryLite_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_Z) n_ParseUnknownField_Lcn_jmessage_support_google_protobuf_CodedInputStream_Lcn_jmessage_support_google_protobuf_ExtensionRegistryLite_I);
				return cb_parseUnknownField_Lcn_jmessage_support_google_protobuf_CodedInputStream_Lcn_jmessage_support_google_protobuf_ExtensionRegistryLite_I;
			}

			// Java's entry into a managed ParseUnknownField override; all references are owned by
			// the calling frame.
			static bool n_ParseUnknownField_Lcn_jmessage_support_google_protobuf_CodedInputStream_Lcn_jmessage_support_google_protobuf_ExtensionRegistryLite_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
			{
				global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Stream and registry are wrapped without taking over their references.
				global::CN.Jmessage.Support.Google.Protobuf.CodedInputStream p0 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.CodedInputStream> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::CN.Jmessage.Support.Google.Protobuf.ExtensionRegistryLite p1 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.ExtensionRegistryLite> (native_p1, JniHandleOwnership.DoNotTransfer);
				// The virtual call lets a managed subclass decide the boolean result Java gets
				// back.
				bool __ret = __this.ParseUnknownField (p0, p1, p2);
				return __ret;
			}
#pragma warning restore 0169

			// Builder's own table; it shadows the outer class's _members inside Builder, so every
			// member of Builder uses the $Builder class.
			static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/google/protobuf/GeneratedMessageLite$Builder", typeof (Builder));
		}

		[global::Android.Runtime.Register ("cn/jmessage/support/google/protobuf/GeneratedMessageLite$Builder", DoNotGenerateAcw=true)]
		internal class BuilderInvoker : Builder {

			/// <summary>
			/// The only constructor wraps an existing handle; this type never allocates a Java
			/// object.
			/// </summary>
			public BuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			/// <summary>
			/// Its own table keyed to typeof(BuilderInvoker), so ThresholdType equals the
			/// instance's type and calls made through inherited Builder members dispatch virtually
			/// to the real Java class's implementation.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/google/protobuf/GeneratedMessageLite$Builder", typeof (BuilderInvoker));

			/// <summary>
			/// Points member lookups at this invoker's table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Matches GetType() for invoker instances, which is what selects virtual dispatch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.Builder']/method[@name='getDefaultInstanceForType' and count(parameter)=0]"
			protected override unsafe Java.Lang.Object RawDefaultInstanceForType {
				// Implements the abstract property by calling Java, with the
				// GeneratedMessageLite-returning descriptor.
				[Register ("getDefaultInstanceForType", "()Lcn/jmessage/support/google/protobuf/GeneratedMessageLite;", "GetGetDefaultInstanceForTypeHandler")]
				get {
					// Key for the getDefaultInstanceForType overload returning
					// GeneratedMessageLite.
					const string __id = "getDefaultInstanceForType.()Lcn/jmessage/support/google/protobuf/GeneratedMessageLite;";
				try {
					// InvokeAbstractObjectMethod always dispatches virtually, since the abstract
					// Java method has no body that a nonvirtual call could run.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The returned instance is wrapped, and the wrapper takes over the local
					// reference.
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.Builder']/method[@name='mergeFrom' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.google.protobuf.GeneratedMessageLite']]"
			[Register ("mergeFrom", "(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite;)Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$Builder;", "GetMergeFrom_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_Handler")]
			public override unsafe global::Java.Lang.Object MergeFrom (global::Java.Lang.Object p0)
			{
				// Implements the abstract MergeFrom by forwarding to the Java object.
				const string __id = "mergeFrom.(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite;)Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$Builder;";
			// p0 is Object-typed, so a new local reference is made and later deleted.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					// One slot holding the converted reference.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Virtual Java call on the wrapped builder.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// Returns the builder Java hands back, wrapped as Java.Lang.Object.
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
					// Releases the local reference made above, even if Java threw.
					JNIEnv.DeleteLocalRef (native_p0);
					// Keeps p0 reachable until the call has finished, so its wrapper cannot be
					// collected and release its Java reference while the call is running.
					GC.KeepAlive (p0);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.Builder']/method[@name='clone' and count(parameter)=0]"
			[Register ("clone", "()Lcn/jmessage/support/google/protobuf/AbstractMessageLite$Builder;", "GetCloneHandler")]
			public override unsafe global::Java.Lang.Object Clone ()
			{
				// This descriptor returns AbstractMessageLite$Builder, not the
				// GeneratedMessageLite$Builder used by Builder.Clone; JNI looks methods up by the
				// exact name and descriptor, so the two resolve as separate method entries.
				const string __id = "clone.()Lcn/jmessage/support/google/protobuf/AbstractMessageLite$Builder;";
				try {
					// Always virtual, so the Java object's own clone implementation runs.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.Builder']/method[@name='mergeFrom' and count(parameter)=2 and parameter[1][@type='cn.jmessage.support.google.protobuf.CodedInputStream'] and parameter[2][@type='cn.jmessage.support.google.protobuf.ExtensionRegistryLite']]"
			[Register ("mergeFrom", "(Lcn/jmessage/support/google/protobuf/CodedInputStream;Lcn/jmessage/support/google/protobuf/ExtensionRegistryLite;)Lcn/jmessage/support/google/protobuf/AbstractMessageLite$Builder;", "GetMergeFrom_Lcn_jmessage_support_google_protobuf_CodedInputStream_Lcn_jmessage_support_google_protobuf_ExtensionRegistryLite_Handler")]
			public override unsafe global::Java.Lang.Object MergeFrom (global::CN.Jmessage.Support.Google.Protobuf.CodedInputStream p0, global::CN.Jmessage.Support.Google.Protobuf.ExtensionRegistryLite p1)
			{
				// Descriptor: CodedInputStream then ExtensionRegistryLite, returning
				// AbstractMessageLite$Builder.
				const string __id = "mergeFrom.(Lcn/jmessage/support/google/protobuf/CodedInputStream;Lcn/jmessage/support/google/protobuf/ExtensionRegistryLite;)Lcn/jmessage/support/google/protobuf/AbstractMessageLite$Builder;";
				try {
					// Two slots for the two borrowed handles.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Null arguments become zero handles, which Java sees as null.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					// Abstract call, always dispatched virtually in Java.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Both wrappers are kept reachable through the call because their handles were
					// borrowed, not copied.
					GC.KeepAlive (p0);
					GC.KeepAlive (p1);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcn/jmessage/support/google/protobuf/MessageLite;", "GetBuildHandler")]
			public override unsafe global::CN.Jmessage.Support.Google.Protobuf.IMessageLite Build ()
			{
				// Build returns the finished message, wrapped as IMessageLite to match the
				// MessageLite descriptor.
				const string __id = "build.()Lcn/jmessage/support/google/protobuf/MessageLite;";
				try {
					// Virtual dispatch to the Java builder's build.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The interface-typed GetObject takes ownership of the returned local
					// reference.
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.IMessageLite> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.Builder']/method[@name='buildPartial' and count(parameter)=0]"
			[Register ("buildPartial", "()Lcn/jmessage/support/google/protobuf/MessageLite;", "GetBuildPartialHandler")]
			public override unsafe global::Java.Lang.Object BuildPartial ()
			{
				// The descriptor returns MessageLite, but the C# result type is Java.Lang.Object,
				// unlike Build.
				const string __id = "buildPartial.()Lcn/jmessage/support/google/protobuf/MessageLite;";
				try {
					// Virtual dispatch with no arguments.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.Builder']/method[@name='getDefaultInstanceForType' and count(parameter)=0]"
			public override unsafe global::CN.Jmessage.Support.Google.Protobuf.IMessageLite DefaultInstanceForType {
				// Second getDefaultInstanceForType, with the MessageLite-returning descriptor; it
				// shares the connector name with RawDefaultInstanceForType, yet it is a separate
				// JNI method because the descriptors differ.
				[Register ("getDefaultInstanceForType", "()Lcn/jmessage/support/google/protobuf/MessageLite;", "GetGetDefaultInstanceForTypeHandler")]
				get {
					// Key for the MessageLite-returning overload.
					const string __id = "getDefaultInstanceForType.()Lcn/jmessage/support/google/protobuf/MessageLite;";
				try {
					// Always dispatched virtually in Java.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wrapped as IMessageLite, taking over the local reference.
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.IMessageLite> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.Builder']/method[@name='isInitialized' and count(parameter)=0]"
			public override unsafe bool IsInitialized {
				// Reads isInitialized on the Java builder; "()Z" means no arguments and a boolean
				// result.
				[Register ("isInitialized", "()Z", "GetIsInitializedHandler")]
				get {
					// Key for the boolean getter.
					const string __id = "isInitialized.()Z";
				try {
					// The boolean comes back by value, with no reference to release.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
				}
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/interface[@name='GeneratedMessageLite.ExtendableMessageOrBuilder']"
		[Register ("cn/jmessage/support/google/protobuf/GeneratedMessageLite$ExtendableMessageOrBuilder", "", "CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite/IExtendableMessageOrBuilderInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"MessageType extends cn.jmessage.support.google.protobuf.GeneratedMessageLite.ExtendableMessage"})]
		public interface IExtendableMessageOrBuilder : global::CN.Jmessage.Support.Google.Protobuf.IMessageLiteOrBuilder, global::Android.Runtime.IJavaObject
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/interface[@name='GeneratedMessageLite.ExtendableMessageOrBuilder']/method[@name='getExtension' and count(parameter)=2 and parameter[1][@type='cn.jmessage.support.google.protobuf.GeneratedMessageLite.GeneratedExtension'] and parameter[2][@type='int']]"
			[Register ("getExtension", "(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;I)Ljava/lang/Object;", "GetGetExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_IHandler:CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite/IExtendableMessageOrBuilderInvoker, PrivoTra.Droid")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"Type"})]
			global::Java.Lang.Object GetExtension (global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension p0, int p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/interface[@name='GeneratedMessageLite.ExtendableMessageOrBuilder']/method[@name='getExtension' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.google.protobuf.GeneratedMessageLite.GeneratedExtension']]"
			[Register ("getExtension", "(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;)Ljava/lang/Object;", "GetGetExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_Handler:CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite/IExtendableMessageOrBuilderInvoker, PrivoTra.Droid")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"Type"})]
			global::Java.Lang.Object GetExtension (global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/interface[@name='GeneratedMessageLite.ExtendableMessageOrBuilder']/method[@name='getExtensionCount' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.google.protobuf.GeneratedMessageLite.GeneratedExtension']]"
			[Register ("getExtensionCount", "(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;)I", "GetGetExtensionCount_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_Handler:CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite/IExtendableMessageOrBuilderInvoker, PrivoTra.Droid")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"Type"})]
			int GetExtensionCount (global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/interface[@name='GeneratedMessageLite.ExtendableMessageOrBuilder']/method[@name='hasExtension' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.google.protobuf.GeneratedMessageLite.GeneratedExtension']]"
			[Register ("hasExtension", "(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;)Z", "GetHasExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_Handler:CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite/IExtendableMessageOrBuilderInvoker, PrivoTra.Droid")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"Type"})]
			bool HasExtension (global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension p0);

		}

		/// <summary>
		/// Concrete wrapper the runtime uses for Java objects seen only as
		/// ExtendableMessageOrBuilder. Unlike the classes above, it calls through JNIEnv directly,
		/// caching method IDs per instance and looking them up on the wrapped object's actual Java
		/// class.
		/// </summary>
		[global::Android.Runtime.Register ("cn/jmessage/support/google/protobuf/GeneratedMessageLite$ExtendableMessageOrBuilder", DoNotGenerateAcw=true)]
		internal class IExtendableMessageOrBuilderInvoker : global::Java.Lang.Object, IExtendableMessageOrBuilder {

			/// <summary>
			/// Used here only for the interface's class handle, JniPeerMembers and ThresholdType;
			/// the interface calls below go through JNIEnv and class_ref instead.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/google/protobuf/GeneratedMessageLite$ExtendableMessageOrBuilder", typeof (IExtendableMessageOrBuilderInvoker));

			/// <summary>
			/// Global reference to the wrapped object's runtime class, set in the constructor and
			/// deleted in Dispose; every method ID below is looked up against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Handle of the interface's Java class, used by Validate for the instance check.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Exposes the table so runtime lookups treat this as a peer of the interface type.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the object's real class rather than the interface, because an interface
			/// cannot serve as the receiver class for method calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type from the table, compared against GetType() by the runtime.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Hides Java.Lang.Object.GetObject so the result comes back already typed as the
			/// interface; the transfer mode decides whether the handle is taken over.
			/// </summary>
			public static new IExtendableMessageOrBuilder GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				// Forwards to the generic lookup, which reuses an existing peer or builds a
				// wrapper.
				return global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.IExtendableMessageOrBuilder> (handle, transfer);
			}

			/// <summary>
			/// Called in the constructor initializer, so a handle that does not implement the
			/// interface is rejected before the base constructor binds it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// JNI instanceof test against the interface class; on failure the message names
				// the handle's actual Java class and the expected interface.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "cn.jmessage.support.google.protobuf.GeneratedMessageLite.ExtendableMessageOrBuilder"));
				// A passing handle is returned unchanged for the base constructor.
				return handle;
			}

			/// <summary>
			/// Releases the class reference before the base disposes the object's own handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// The zero check, together with the reset below, means a second Dispose does not
				// delete the same global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				// Base disposal then releases the reference to the wrapped object itself.
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs first; then the object's class is fetched and pinned for the lifetime
			/// of this wrapper.
			/// </summary>
			public IExtendableMessageOrBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, valid only within the current JNI
				// frame.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// Promoted to a global reference so it stays valid across later calls and threads
				// until Dispose.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is no longer needed once the global one exists.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate for the two-argument getExtension callback; the connector strings on the
			/// interface members name this invoker class as the place to find these handlers.
			/// </summary>
			static Delegate cb_getExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_I;
			#pragma warning disable 0169
			/// <summary>
			/// Handler looked up by name when a managed class implementing the interface is
			/// registered with Java.
			/// </summary>
			static Delegate GetGetExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_IHandler ()
			{
				// Lazy creation; the delegate type matches env, receiver, one object and an int,
				// returning an object.
				if (cb_getExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_I == null)
					cb_getExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_I);
				return cb_getExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_I;
			}

			/// <summary>
			/// Java's entry into a managed GetExtension(extension, int) implementation.
			/// </summary>
			static IntPtr n_GetExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				// The receiver is looked up as the interface, so any managed implementer can be
				// reached.
				global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.IExtendableMessageOrBuilder __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.IExtendableMessageOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The extension argument is borrowed, not taken over.
				global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension p0 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The implementer's result goes back to Java as a new local reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetExtension (p0, p1));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getExtension(GeneratedExtension, int); zero until first use, then
			/// reused by this instance.
			/// </summary>
			IntPtr id_getExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_I;
			/// <summary>
			/// Calls the Java method virtually on the wrapped object and wraps the object it
			/// returns.
			/// </summary>
			public unsafe global::Java.Lang.Object GetExtension (global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension p0, int p1)
			{
				// Looked up on class_ref the first time; the ID stays valid while the class is
				// loaded, which the global class reference guarantees.
				if (id_getExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_I == IntPtr.Zero)
					id_getExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_I = JNIEnv.GetMethodID (class_ref, "getExtension", "(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;I)Ljava/lang/Object;");
				// Two JValue slots in descriptor order: the extension handle, then the int.
				JValue* __args = stackalloc JValue [2];
				// A null extension is passed as a zero handle.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The int is copied by value.
				__args [1] = new JValue (p1);
				// CallObjectMethod dispatches virtually; TransferLocalRef hands the returned local
				// reference to the wrapper.
				global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle,  id_getExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Delegate for the single-argument getExtension callback.
			/// </summary>
			static Delegate cb_getExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_;
			#pragma warning disable 0169
			/// <summary>
			/// Connector target for the one-argument overload.
			/// </summary>
			static Delegate GetGetExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_Handler ()
			{
				// Lazy creation; the delegate type takes one object argument and returns an
				// object.
				if (cb_getExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_ == null)
					cb_getExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_);
				return cb_getExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_;
			}

			/// <summary>
			/// Java's entry into a managed GetExtension(extension).
			/// </summary>
			static IntPtr n_GetExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Finds the managed implementer behind the receiver.
				global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.IExtendableMessageOrBuilder __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.IExtendableMessageOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Borrows the extension argument.
				global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension p0 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The result becomes a local reference that Java owns.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetExtension (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Separate cached ID, since the one-argument descriptor is a different JNI method from
			/// the two-argument one.
			/// </summary>
			IntPtr id_getExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_;
			/// <summary>
			/// Same path as the two-argument overload, with a single slot.
			/// </summary>
			public unsafe global::Java.Lang.Object GetExtension (global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension p0)
			{
				// Lazy lookup by name and descriptor on the object's class.
				if (id_getExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_ == IntPtr.Zero)
					id_getExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_ = JNIEnv.GetMethodID (class_ref, "getExtension", "(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;)Ljava/lang/Object;");
				// One slot for the extension handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Virtual call; the returned local reference is taken over by the wrapper.
				global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle,  id_getExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Delegate for the getExtensionCount callback.
			/// </summary>
			static Delegate cb_getExtensionCount_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_;
			#pragma warning disable 0169
			/// <summary>
			/// Connector target for GetExtensionCount.
			/// </summary>
			static Delegate GetGetExtensionCount_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_Handler ()
			{
				// The delegate type takes one object argument and returns an int.
				if (cb_getExtensionCount_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_ == null)
					cb_getExtensionCount_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetExtensionCount_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_);
				return cb_getExtensionCount_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_;
			}

			/// <summary>
			/// Java's entry into a managed GetExtensionCount.
			/// </summary>
			static int n_GetExtensionCount_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.IExtendableMessageOrBuilder __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.IExtendableMessageOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Borrows the extension argument.
				global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension p0 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The int result passes back by value.
				int __ret = __this.GetExtensionCount (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for getExtensionCount, zero until first call.
			/// </summary>
			IntPtr id_getExtensionCount_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_;
			/// <summary>
			/// Returns the count the Java object reports for the given extension.
			/// </summary>
			public unsafe int GetExtensionCount (global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension p0)
			{
				// Lazy lookup against the object's class.
				if (id_getExtensionCount_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_ == IntPtr.Zero)
					id_getExtensionCount_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_ = JNIEnv.GetMethodID (class_ref, "getExtensionCount", "(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;)I");
				// One slot for the extension handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// CallIntMethod returns a primitive, so there is no reference to manage.
				int __ret = JNIEnv.CallIntMethod (Handle,  id_getExtensionCount_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_, __args);
				return __ret;
			}

			/// <summary>
			/// Delegate for the hasExtension callback.
			/// </summary>
			static Delegate cb_hasExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_;
			#pragma warning disable 0169
			/// <summary>
			/// Connector target for HasExtension.
			/// </summary>
			static Delegate GetHasExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_Handler ()
			{
				// The delegate type takes one object argument and returns a boolean.
				if (cb_hasExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_ == null)
					cb_hasExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_HasExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_);
				return cb_hasExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_;
			}

			/// <summary>
			/// Java's entry into a managed HasExtension.
			/// </summary>
			static bool n_HasExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.IExtendableMessageOrBuilder __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.IExtendableMessageOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Borrows the extension argument.
				global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension p0 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The boolean passes back directly.
				bool __ret = __this.HasExtension (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for hasExtension.
			/// </summary>
			IntPtr id_hasExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_;
			/// <summary>
			/// Asks the Java object whether the extension is present.
			/// </summary>
			public unsafe bool HasExtension (global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension p0)
			{
				// Looked up once per instance on its class.
				if (id_hasExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_ == IntPtr.Zero)
					id_hasExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_ = JNIEnv.GetMethodID (class_ref, "hasExtension", "(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;)Z");
				// One slot for the extension handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Virtual boolean call on the wrapped object.
				bool __ret = JNIEnv.CallBooleanMethod (Handle,  id_hasExtension_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_GeneratedExtension_, __args);
				return __ret;
			}

			/// <summary>
			/// DefaultInstanceForType and IsInitialized are not declared on
			/// IExtendableMessageOrBuilder itself but are inherited from its base interface, so
			/// this invoker must carry their handlers and implementations too.
			/// </summary>
			static Delegate cb_getDefaultInstanceForType;
			#pragma warning disable 0169
			/// <summary>
			/// Connector target for getDefaultInstanceForType when a managed class implements the
			/// interface.
			/// </summary>
			static Delegate GetGetDefaultInstanceForTypeHandler ()
			{
				// Lazy creation of the no-argument, object-returning delegate.
				if (cb_getDefaultInstanceForType == null)
					cb_getDefaultInstanceForType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultInstanceForType);
				return cb_getDefaultInstanceForType;
			}

			/// <summary>
			/// Java's entry into a managed DefaultInstanceForType getter.
			/// </summary>
			static IntPtr n_GetDefaultInstanceForType (IntPtr jnienv, IntPtr native__this)
			{
				// Looks up the implementer as the interface.
				global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.IExtendableMessageOrBuilder __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.IExtendableMessageOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the implementer's value as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.DefaultInstanceForType);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for the MessageLite-returning getDefaultInstanceForType.
			/// </summary>
			IntPtr id_getDefaultInstanceForType;
			/// <summary>
			/// Reads the default instance from the wrapped Java object.
			/// </summary>
			public global::CN.Jmessage.Support.Google.Protobuf.IMessageLite DefaultInstanceForType {
				get {
					// Lazy lookup on the object's class.
					if (id_getDefaultInstanceForType == IntPtr.Zero)
						id_getDefaultInstanceForType = JNIEnv.GetMethodID (class_ref, "getDefaultInstanceForType", "()Lcn/jmessage/support/google/protobuf/MessageLite;");
					// No-argument CallObjectMethod; the wrapper takes over the returned reference.
					return global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Google.Protobuf.IMessageLite> (JNIEnv.CallObjectMethod (Handle,  id_getDefaultInstanceForType), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate for the isInitialized callback.
			/// </summary>
			static Delegate cb_isInitialized;
			#pragma warning disable 0169
			/// <summary>
			/// Connector target for IsInitialized.
			/// </summary>
			static Delegate GetIsInitializedHandler ()
			{
				// Lazy creation of the no-argument, boolean-returning delegate.
				if (cb_isInitialized == null)
					cb_isInitialized = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInitialized);
				return cb_isInitialized;
			}

			/// <summary>
			/// Java's entry into a managed IsInitialized.
			/// </summary>
			static bool n_IsInitialized (IntPtr jnienv, IntPtr native__this)
			{
				global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.IExtendableMessageOrBuilder __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.IExtendableMessageOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the implementer's value directly.
				return __this.IsInitialized;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for isInitialized.
			/// </summary>
			IntPtr id_isInitialized;
			/// <summary>
			/// Reads the Java object's isInitialized through a virtual call.
			/// </summary>
			public bool IsInitialized {
				get {
					// Lazy lookup on the object's class.
					if (id_isInitialized == IntPtr.Zero)
						id_isInitialized = JNIEnv.GetMethodID (class_ref, "isInitialized", "()Z");
					// No-argument boolean call; there is nothing to release.
					return JNIEnv.CallBooleanMethod (Handle, id_isInitialized);
				}
			}
		}

		/// <summary>
		/// Abstract Builder that also implements IExtendableMessageOrBuilder. Its extension methods
		/// are plain public, non-virtual C# methods with empty connectors that call Java
		/// nonvirtually, so neither managed nor Java subclasses can route them to a managed
		/// override.
		/// </summary>
		[global::Android.Runtime.Register ("cn/jmessage/support/google/protobuf/GeneratedMessageLite$ExtendableBuilder", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"MessageType extends cn.jmessage.support.google.protobuf.GeneratedMessageLite.ExtendableMessage<MessageType>","BuilderType extends cn.jmessage.support.google.protobuf.GeneratedMessageLite.ExtendableBuilder<MessageType, BuilderType>"})]
		public abstract class ExtendableBuilder : global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.Builder, global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.IExtendableMessageOrBuilder
		{

			// "new" hides Builder.class_ref so this returns the ExtendableBuilder class handle.
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			// ExtendableBuilder's table, used by every call in this class.
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			// Class half of the virtual-or-nonvirtual decision for ExtendableBuilder members.
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			// A managed subclass's type differs from this, so its base calls go nonvirtual.
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Wraps an existing Java object without allocating.
			protected ExtendableBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableBuilder']/constructor[@name='GeneratedMessageLite.ExtendableBuilder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			protected unsafe ExtendableBuilder ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips allocation when Java already created the instance.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Allocates an instance of the runtime type's Java class, then binds it and
					// runs "()V".
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='addExtension' and count(parameter)=2 and parameter[1][@type='cn.jmessage.support.google.protobuf.GeneratedMessageLite.GeneratedExtension'] and parameter[2][@type='java.lang.Object']]"
			[Register ("addExtension", "(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;Ljava/lang/Object;)Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$ExtendableBuilder;", "")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"Type"})]
			public unsafe global::Java.Lang.Object AddExtension (global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension p0, Java.Lang.Object p1)
			{
				// Descriptor: GeneratedExtension then Object, returning ExtendableBuilder.
				const string __id = "addExtension.(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;Ljava/lang/Object;)Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$ExtendableBuilder;";
				// p1 is Object-typed, so it gets a new local reference that the finally block
				// deletes.
				var native_p1 = JNIEnv.ToLocalJniHandle (p1);
				try {
					// Two slots in descriptor order.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// The extension handle is borrowed, with null passed as a zero handle.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// The converted value fills slot 1.
					__args [1] = new JniArgumentValue (native_p1);
					// Nonvirtual call: the ExtendableBuilder Java implementation runs directly,
					// whatever the object's Java subclass overrides.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the returned builder and takes over its reference.
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Only the reference created for p1 is released here.
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='clearExtension' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.google.protobuf.GeneratedMessageLite.GeneratedExtension']]"
			[Register ("clearExtension", "(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;)Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$ExtendableBuilder;", "")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"Type"})]
			public unsafe global::Java.Lang.Object ClearExtension (global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension p0)
			{
				// Descriptor: one GeneratedExtension, returning ExtendableBuilder.
				const string __id = "clearExtension.(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;)Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$ExtendableBuilder;";
				try {
					// One slot for the borrowed extension handle.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Nonvirtual call to ExtendableBuilder's own clearExtension.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The returned builder is wrapped.
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='extensionsAreInitialized' and count(parameter)=0]"
			[Register ("extensionsAreInitialized", "()Z", "GetExtensionsAreInitializedHandler")]
			protected virtual unsafe bool ExtensionsAreInitialized ()
			{
				// Unlike the other extension methods, this one is virtual with a connector, so a
				// managed subclass may override it and Java will call that override.
				const string __id = "extensionsAreInitialized.()Z";
				try {
					// Follows the threshold rule, so base.ExtensionsAreInitialized() inside an
					// override reaches the Java implementation.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='getExtension' and count(parameter)=2 and parameter[1][@type='cn.jmessage.support.google.protobuf.GeneratedMessageLite.GeneratedExtension'] and parameter[2][@type='int']]"
			[Register ("getExtension", "(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;I)Ljava/lang/Object;", "")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"Type"})]
			public unsafe global::Java.Lang.Object GetExtension (global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension p0, int p1)
			{
				// Descriptor: GeneratedExtension and int, returning Object.
				const string __id = "getExtension.(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;I)Ljava/lang/Object;";
				try {
					// Two slots: the extension handle, then the int index.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// The int is copied into slot 1, matching "I".
					__args [1] = new JniArgumentValue (p1);
					// Nonvirtual call on ExtendableBuilder's implementation.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The returned value is wrapped as Java.Lang.Object, since the Java return
					// type is the erased Type parameter.
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='getExtension' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.google.protobuf.GeneratedMessageLite.GeneratedExtension']]"
			[Register ("getExtension", "(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;)Ljava/lang/Object;", "")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"Type"})]
			public unsafe global::Java.Lang.Object GetExtension (global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension p0)
			{
				// Single-argument getExtension descriptor.
				const string __id = "getExtension.(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;)Ljava/lang/Object;";
				try {
					// One slot for the extension handle.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Nonvirtual call.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The wrapper takes over the returned reference.
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='getExtensionCount' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.google.protobuf.GeneratedMessageLite.GeneratedExtension']]"
			[Register ("getExtensionCount", "(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;)I", "")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"Type"})]
			public unsafe int GetExtensionCount (global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension p0)
			{
				// Descriptor: one GeneratedExtension, returning I (int).
				const string __id = "getExtensionCount.(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;)I";
				try {
					// One slot for the extension handle.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Nonvirtual int call, returned by value.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='hasExtension' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.google.protobuf.GeneratedMessageLite.GeneratedExtension']]"
			[Register ("hasExtension", "(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;)Z", "")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"Type"})]
			public unsafe bool HasExtension (global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension p0)
			{
				// Descriptor: one GeneratedExtension, returning Z (boolean).
				const string __id = "hasExtension.(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;)Z";
				try {
					// One slot for the extension handle.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Nonvirtual boolean call.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='mergeExtensionFields' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.google.protobuf.GeneratedMessageLite.ExtendableMessage']]"
			[Register ("mergeExtensionFields", "(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$ExtendableMessage;)V", "")]
			protected unsafe void MergeExtensionFields (global::Java.Lang.Object p0)
			{
				// Protected helper; the parameter is the erased ExtendableMessage type, so it is
				// taken as Java.Lang.Object and returns nothing.
				const string __id = "mergeExtensionFields.(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$ExtendableMessage;)V";
			// A new local reference for p0, deleted in finally.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					// One slot for the converted message.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Void call, so there is no result to wrap.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
					// Releases the reference made above, even when Java throws.
					JNIEnv.DeleteLocalRef (native_p0);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='setExtension' and count(parameter)=3 and parameter[1][@type='cn.jmessage.support.google.protobuf.GeneratedMessageLite.GeneratedExtension'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Object']]"
			[Register ("setExtension", "(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;ILjava/lang/Object;)Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$ExtendableBuilder;", "")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"Type"})]
			public unsafe global::Java.Lang.Object SetExtension (global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension p0, int p1, Java.Lang.Object p2)
			{
				// Descriptor: GeneratedExtension, int, Object, returning ExtendableBuilder.
				const string __id = "setExtension.(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;ILjava/lang/Object;)Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$ExtendableBuilder;";
				// Only p2 is Object-typed, so it is the only argument converted to a new local
				// reference.
				var native_p2 = JNIEnv.ToLocalJniHandle (p2);
				try {
					// Three slots: the extension handle, the int and the converted value.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// The int p1 goes in slot 1, matching "I" between the two object parameters.
					__args [1] = new JniArgumentValue (p1);
					// The converted p2 fills slot 2.
					__args [2] = new JniArgumentValue (native_p2);
					// Nonvirtual call on ExtendableBuilder's setExtension.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the returned builder.
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the local reference for p2.
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='setExtension' and count(parameter)=2 and parameter[1][@type='cn.jmessage.support.google.protobuf.GeneratedMessageLite.GeneratedExtension'] and parameter[2][@type='java.lang.Object']]"
			[Register ("setExtension", "(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;Ljava/lang/Object;)Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$ExtendableBuilder;", "")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"Type"})]
			public unsafe global::Java.Lang.Object SetExtension (global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension p0, Java.Lang.Object p1)
			{
				// Two-argument setExtension descriptor: GeneratedExtension then Object.
				const string __id = "setExtension.(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;Ljava/lang/Object;)Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$ExtendableBuilder;";
				// p1 is converted to a new local reference.
				var native_p1 = JNIEnv.ToLocalJniHandle (p1);
				try {
					// Two slots in descriptor order.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// The converted value fills slot 1.
					__args [1] = new JniArgumentValue (native_p1);
					// Nonvirtual call.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The returned builder is wrapped and takes over the reference.
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the reference made for p1.
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			// ExtendableBuilder's table; it sits after the members that use it, which works
			// because static initializers run before any member of the class is used.
			private static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/google/protobuf/GeneratedMessageLite$ExtendableBuilder", typeof (ExtendableBuilder));

			// Delegate for n_ExtensionsAreInitialized, null until first request.
			static Delegate cb_extensionsAreInitialized;
			#pragma warning disable 0169
			// Named in ExtensionsAreInitialized's Register attribute, so the runtime can register
			// a managed override with Java.
			static Delegate GetExtensionsAreInitializedHandler ()
			{
				// Lazy creation of the no-argument, boolean-returning delegate.
				if (cb_extensionsAreInitialized == null)
					cb_extensionsAreInitialized = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ExtensionsAreInitialized);
				return cb_extensionsAreInitialized;
			}

			// Java's entry into a managed ExtensionsAreInitialized override.
			static bool n_ExtensionsAreInitialized (IntPtr jnienv, IntPtr native__this)
			{
				// Looks up the managed peer without taking over the reference.
				global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.ExtendableBuilder __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.ExtendableBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The virtual call lets the subclass's override decide the result.
				return __this.ExtensionsAreInitialized ();
			}
#pragma warning restore 0169

		}

		[global::Android.Runtime.Register ("cn/jmessage/support/google/protobuf/GeneratedMessageLite$ExtendableBuilder", DoNotGenerateAcw=true)]
		internal class ExtendableBuilderInvoker : ExtendableBuilder {

			/// <summary>
			/// Wraps an existing handle; no Java object is created.
			/// </summary>
			public ExtendableBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			/// <summary>
			/// Keyed to typeof(ExtendableBuilderInvoker), so ThresholdType matches the instance
			/// type and inherited virtual members dispatch virtually in Java.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/google/protobuf/GeneratedMessageLite$ExtendableBuilder", typeof (ExtendableBuilderInvoker));

			/// <summary>
			/// Points lookups at this invoker's table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Equals GetType() for these instances, which selects virtual dispatch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='getDefaultInstanceForType' and count(parameter)=0]"
			public override unsafe global::CN.Jmessage.Support.Google.Protobuf.IMessageLite DefaultInstanceForType {
				// Overload returning MessageLite, implemented by a Java call.
				[Register ("getDefaultInstanceForType", "()Lcn/jmessage/support/google/protobuf/MessageLite;", "GetGetDefaultInstanceForTypeHandler")]
				get {
					// Key for the MessageLite-returning getter.
					const string __id = "getDefaultInstanceForType.()Lcn/jmessage/support/google/protobuf/MessageLite;";
				try {
					// Abstract-style call, always virtual.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wrapped as IMessageLite.
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.IMessageLite> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='isInitialized' and count(parameter)=0]"
			public override unsafe bool IsInitialized {
				// isInitialized, implemented by a Java call.
				[Register ("isInitialized", "()Z", "GetIsInitializedHandler")]
				get {
					// Key for the boolean getter.
					const string __id = "isInitialized.()Z";
				try {
					// Virtual boolean call.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='getDefaultInstanceForType' and count(parameter)=0]"
			protected override unsafe Java.Lang.Object RawDefaultInstanceForType {
				// Implements Builder's abstract RawDefaultInstanceForType with the
				// GeneratedMessageLite-returning descriptor.
				[Register ("getDefaultInstanceForType", "()Lcn/jmessage/support/google/protobuf/GeneratedMessageLite;", "GetGetDefaultInstanceForTypeHandler")]
				get {
					// Key for the GeneratedMessageLite-returning overload.
					const string __id = "getDefaultInstanceForType.()Lcn/jmessage/support/google/protobuf/GeneratedMessageLite;";
				try {
					// Virtual call on the wrapped Java builder.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The returned instance is wrapped.
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='mergeFrom' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.google.protobuf.GeneratedMessageLite']]"
			[Register ("mergeFrom", "(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite;)Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$Builder;", "GetMergeFrom_Lcn_jmessage_support_google_protobuf_GeneratedMessageLite_Handler")]
			public override unsafe global::Java.Lang.Object MergeFrom (global::Java.Lang.Object p0)
			{
				// Implements Builder's abstract MergeFrom for wrapped Java builders.
				const string __id = "mergeFrom.(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite;)Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$Builder;";
			// p0 is converted to a new local reference.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					// One slot for the converted argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Virtual call to the Java builder's mergeFrom.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// Returns the builder Java hands back, wrapped.
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
					// Deletes the local reference.
					JNIEnv.DeleteLocalRef (native_p0);
					// Keeps p0 reachable until the call is over.
					GC.KeepAlive (p0);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='clone' and count(parameter)=0]"
			[Register ("clone", "()Lcn/jmessage/support/google/protobuf/AbstractMessageLite$Builder;", "GetCloneHandler")]
			public override unsafe global::Java.Lang.Object Clone ()
			{
				// Descriptor returns AbstractMessageLite$Builder, the same clone entry
				// BuilderInvoker uses.
				const string __id = "clone.()Lcn/jmessage/support/google/protobuf/AbstractMessageLite$Builder;";
				try {
					// Virtual call, so the Java object's clone runs.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='mergeFrom' and count(parameter)=2 and parameter[1][@type='cn.jmessage.support.google.protobuf.CodedInputStream'] and parameter[2][@type='cn.jmessage.support.google.protobuf.ExtensionRegistryLite']]"
			[Register ("mergeFrom", "(Lcn/jmessage/support/google/protobuf/CodedInputStream;Lcn/jmessage/support/google/protobuf/ExtensionRegistryLite;)Lcn/jmessage/support/google/protobuf/AbstractMessageLite$Builder;", "GetMergeFrom_Lcn_jmessage_support_google_protobuf_CodedInputStream_Lcn_jmessage_support_google_protobuf_ExtensionRegistryLite_Handler")]
			public override unsafe global::Java.Lang.Object MergeFrom (global::CN.Jmessage.Support.Google.Protobuf.CodedInputStream p0, global::CN.Jmessage.Support.Google.Protobuf.ExtensionRegistryLite p1)
			{
				// Descriptor: CodedInputStream and ExtensionRegistryLite, returning
				// AbstractMessageLite$Builder.
				const string __id = "mergeFrom.(Lcn/jmessage/support/google/protobuf/CodedInputStream;Lcn/jmessage/support/google/protobuf/ExtensionRegistryLite;)Lcn/jmessage/support/google/protobuf/AbstractMessageLite$Builder;";
				try {
					// Two slots for the borrowed handles.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Null arguments become zero handles.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					// Virtual call on the wrapped builder.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps both wrappers alive while Java uses their borrowed handles.
					GC.KeepAlive (p0);
					GC.KeepAlive (p1);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcn/jmessage/support/google/protobuf/MessageLite;", "GetBuildHandler")]
			public override unsafe global::CN.Jmessage.Support.Google.Protobuf.IMessageLite Build ()
			{
				// Build, returning the message as IMessageLite.
				const string __id = "build.()Lcn/jmessage/support/google/protobuf/MessageLite;";
				try {
					// Virtual call with no arguments.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.IMessageLite> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='buildPartial' and count(parameter)=0]"
			[Register ("buildPartial", "()Lcn/jmessage/support/google/protobuf/MessageLite;", "GetBuildPartialHandler")]
			public override unsafe global::Java.Lang.Object BuildPartial ()
			{
				// BuildPartial, with the MessageLite descriptor and a Java.Lang.Object result.
				const string __id = "buildPartial.()Lcn/jmessage/support/google/protobuf/MessageLite;";
				try {
					// Virtual call with no arguments.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.GeneratedExtension']"
		[global::Android.Runtime.Register ("cn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"ContainingType extends cn.jmessage.support.google.protobuf.MessageLite","Type"})]
		public sealed class GeneratedExtension : global::Java.Lang.Object
		{

			// GeneratedExtension is a sealed peer with only an internal handle constructor, so
			// managed code gets instances from Java, for example from the two static factories
			// above. This is its member table.
			static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension", typeof (GeneratedExtension));

			// "new" hides Java.Lang.Object.class_ref with this class's JNI handle.
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			// Table used for all lookups in GeneratedExtension.
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			// Class used for the dispatch decision; sealing rules out managed subclasses.
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			// Always equals GetType(), since the class is sealed.
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Wraps an existing Java extension object.
			internal GeneratedExtension (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.GeneratedExtension']/method[@name='getContainingTypeDefaultInstance' and count(parameter)=0]"
			public unsafe global::Java.Lang.Object ContainingTypeDefaultInstance {
				// Empty connector: Java cannot call back into managed code for this getter.
				[Register ("getContainingTypeDefaultInstance", "()Lcn/jmessage/support/google/protobuf/MessageLite;", "")]
				get {
					// Key for the no-argument getter returning MessageLite.
					const string __id = "getContainingTypeDefaultInstance.()Lcn/jmessage/support/google/protobuf/MessageLite;";
				try {
					// Nonvirtual call on GeneratedExtension's own implementation.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Wrapped as Java.Lang.Object, since the Java return type is the erased
					// ContainingType.
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.GeneratedExtension']/method[@name='getMessageDefaultInstance' and count(parameter)=0]"
			public unsafe global::CN.Jmessage.Support.Google.Protobuf.IMessageLite MessageDefaultInstance {
				// Getter with the same MessageLite descriptor, but exposed as IMessageLite.
				[Register ("getMessageDefaultInstance", "()Lcn/jmessage/support/google/protobuf/MessageLite;", "")]
				get {
					// Key for getMessageDefaultInstance.
					const string __id = "getMessageDefaultInstance.()Lcn/jmessage/support/google/protobuf/MessageLite;";
				try {
					// Nonvirtual call.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Wrapped as IMessageLite, taking over the reference.
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.IMessageLite> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.GeneratedExtension']/method[@name='getNumber' and count(parameter)=0]"
			public unsafe int Number {
				// Getter returning a Java int.
				[Register ("getNumber", "()I", "")]
				get {
					// "()I" means no arguments and an int result.
					const string __id = "getNumber.()I";
				try {
					// Nonvirtual int call, returned by value.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableMessage']"
		[global::Android.Runtime.Register ("cn/jmessage/support/google/protobuf/GeneratedMessageLite$ExtendableMessage", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"MessageType extends cn.jmessage.support.google.protobuf.GeneratedMessageLite.ExtendableMessage<MessageType>"})]
		public abstract class ExtendableMessage : global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite, global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.IExtendableMessageOrBuilder
		{

			// ExtendableMessage is the abstract message peer that also implements
			// IExtendableMessageOrBuilder. Its extension getters are nonvirtual calls, while its
			// size, initialization and writer methods are virtual with connectors. This property
			// returns its class handle.
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			// ExtendableMessage's table, used by every call in this class.
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			// Class used for the virtual-or-nonvirtual decision for ExtendableMessage members.
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			// A managed subclass's type differs from this, so its base calls go nonvirtual.
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Wraps an existing Java message.
			protected ExtendableMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableMessage']/constructor[@name='GeneratedMessageLite.ExtendableMessage' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			protected unsafe ExtendableMessage ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips allocation when Java created the instance first.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Allocates an instance of the runtime type's Java class, then binds it and
					// runs "()V".
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableMessage']/constructor[@name='GeneratedMessageLite.ExtendableMessage' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.google.protobuf.GeneratedMessageLite.ExtendableBuilder']]"
			[Register (".ctor", "(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$ExtendableBuilder;)V", "")]
			protected unsafe ExtendableMessage (global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.ExtendableBuilder p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return for the builder-taking constructor.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// One slot for the builder argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null builder is passed as a zero handle; otherwise its handle is borrowed.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// The descriptor names ExtendableBuilder, matching the Java constructor's
					// single parameter.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$ExtendableBuilder;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$ExtendableBuilder;)V", this, __args);
				} finally {
				}
			}

			// ExtendableMessage's table, shadowing the outer class's _members inside this class.
			static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/google/protobuf/GeneratedMessageLite$ExtendableMessage", typeof (ExtendableMessage));

			// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableMessage.ExtensionWriter']"
			[global::Android.Runtime.Register ("cn/jmessage/support/google/protobuf/GeneratedMessageLite$ExtendableMessage$ExtensionWriter", DoNotGenerateAcw=true)]
			protected internal class ExtensionWriter : global::Java.Lang.Object
			{

				/// <summary>
				/// ExtensionWriter is a protected internal nested peer with only a handle
				/// constructor, so managed code gets one only by wrapping what Java returns. This
				/// property is its class handle.
				/// </summary>
				internal new static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// ExtensionWriter's own table.
				/// </summary>
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				/// <summary>
				/// Class used for the dispatch decision on WriteUntil.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				/// <summary>
				/// A managed subclass's type differs from this, so its base calls go nonvirtual.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps an existing Java writer.
				/// </summary>
				protected ExtensionWriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableMessage.ExtensionWriter']/method[@name='writeUntil' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='cn.jmessage.support.google.protobuf.CodedOutputStream']]"
				[Register ("writeUntil", "(ILcn/jmessage/support/google/protobuf/CodedOutputStream;)V", "GetWriteUntil_ILcn_jmessage_support_google_protobuf_CodedOutputStream_Handler")]
				public virtual unsafe void WriteUntil (int p0, global::CN.Jmessage.Support.Google.Protobuf.CodedOutputStream p1)
				{
					// Descriptor: int then CodedOutputStream, returning V (void).
					const string __id = "writeUntil.(ILcn/jmessage/support/google/protobuf/CodedOutputStream;)V";
					try {
						// Two slots: the int first, then the stream handle, in descriptor order.
						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						__args [0] = new JniArgumentValue (p0);
						// A null stream is sent as a zero handle.
						__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
						// Void call following the threshold rule, so an override can call the base
						// implementation without recursing.
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Keeps the stream wrapper alive until Java has finished with its borrowed
						// handle.
						GC.KeepAlive (p1);
					}
				}

				/// <summary>
				/// Delegate for n_WriteUntil, null until first request.
				/// </summary>
				static Delegate cb_writeUntil_ILcn_jmessage_support_google_protobuf_CodedOutputStream_;
				#pragma warning disable 0169
				/// <summary>
				/// Connector target named in WriteUntil's Register attribute.
				/// </summary>
				static Delegate GetWriteUntil_ILcn_jmessage_support_google_protobuf_CodedOutputStream_Handler ()
				{
					// Lazy creation; the delegate type takes an int and one object and returns
					// nothing.
					if (cb_writeUntil_ILcn_jmessage_support_google_protobuf_CodedOutputStream_ == null)
						cb_writeUntil_ILcn_jmessage_support_google_protobuf_CodedOutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_WriteUntil_ILcn_jmessage_support_google_protobuf_CodedOutputStream_);
					return cb_writeUntil_ILcn_jmessage_support_google_protobuf_CodedOutputStream_;
				}

				/// <summary>
				/// Java's entry into a managed WriteUntil override.
				/// </summary>
				static void n_WriteUntil_ILcn_jmessage_support_google_protobuf_CodedOutputStream_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
				{
					// Looks up the managed writer without taking over the reference.
					global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.ExtendableMessage.ExtensionWriter __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.ExtendableMessage.ExtensionWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					// Borrows the stream argument.
					global::CN.Jmessage.Support.Google.Protobuf.CodedOutputStream p1 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.CodedOutputStream> (native_p1, JniHandleOwnership.DoNotTransfer);
					// Forwards to the virtual method; there is no result to convert.
					__this.WriteUntil (p0, p1);
				}
#pragma warning restore 0169

				/// <summary>
				/// ExtensionWriter's table.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/google/protobuf/GeneratedMessageLite$ExtendableMessage$ExtensionWriter", typeof (ExtensionWriter));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableMessage']/method[@name='extensionsAreInitialized' and count(parameter)=0]"
			[Register ("extensionsAreInitialized", "()Z", "GetExtensionsAreInitializedHandler")]
			protected virtual unsafe bool ExtensionsAreInitialized ()
			{
				// Key for the boolean, no-argument method.
				const string __id = "extensionsAreInitialized.()Z";
				try {
					// Dispatch follows the threshold rule.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Delegate for n_ExtensionsAreInitialized on ExtendableMessage.
			static Delegate cb_extensionsAreInitialized;
			#pragma warning disable 0169
			// Connector target allowing a managed override to be called from Java.
			static Delegate GetExtensionsAreInitializedHandler ()
			{
				// Lazy creation of the boolean-returning delegate.
				if (cb_extensionsAreInitialized == null)
					cb_extensionsAreInitialized = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ExtensionsAreInitialized);
				return cb_extensionsAreInitialized;
			}

			// Java's entry into the managed override.
			static bool n_ExtensionsAreInitialized (IntPtr jnienv, IntPtr native__this)
			{
				global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.ExtendableMessage __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.ExtendableMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The subclass's override supplies the result.
				return __this.ExtensionsAreInitialized ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableMessage']/method[@name='extensionsSerializedSize' and count(parameter)=0]"
			[Register ("extensionsSerializedSize", "()I", "GetExtensionsSerializedSizeHandler")]
			protected virtual unsafe int ExtensionsSerializedSize ()
			{
				// "()I": no arguments, int result.
				const string __id = "extensionsSerializedSize.()I";
				try {
					// Virtual-or-nonvirtual int call, returned by value.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Delegate for n_ExtensionsSerializedSize.
			static Delegate cb_extensionsSerializedSize;
			#pragma warning disable 0169
			// Connector target for ExtensionsSerializedSize.
			static Delegate GetExtensionsSerializedSizeHandler ()
			{
				// Lazy creation of the int-returning delegate.
				if (cb_extensionsSerializedSize == null)
					cb_extensionsSerializedSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ExtensionsSerializedSize);
				return cb_extensionsSerializedSize;
			}

			// Java's entry into a managed ExtensionsSerializedSize override.
			static int n_ExtensionsSerializedSize (IntPtr jnienv, IntPtr native__this)
			{
				global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.ExtendableMessage __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.ExtendableMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the override's int to Java.
				return __this.ExtensionsSerializedSize ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableMessage']/method[@name='extensionsSerializedSizeAsMessageSet' and count(parameter)=0]"
			[Register ("extensionsSerializedSizeAsMessageSet", "()I", "GetExtensionsSerializedSizeAsMessageSetHandler")]
			protected virtual unsafe int ExtensionsSerializedSizeAsMessageSet ()
			{
				// Same shape as ExtensionsSerializedSize but a separate Java method.
				const string __id = "extensionsSerializedSizeAsMessageSet.()I";
				try {
					// Int call under the threshold rule.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Delegate for n_ExtensionsSerializedSizeAsMessageSet.
			static Delegate cb_extensionsSerializedSizeAsMessageSet;
			#pragma warning disable 0169
			// Connector target for the message-set size method.
			static Delegate GetExtensionsSerializedSizeAsMessageSetHandler ()
			{
				// Lazy creation of the int-returning delegate.
				if (cb_extensionsSerializedSizeAsMessageSet == null)
					cb_extensionsSerializedSizeAsMessageSet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ExtensionsSerializedSizeAsMessageSet);
				return cb_extensionsSerializedSizeAsMessageSet;
			}

			// Java's entry into the managed override.
			static int n_ExtensionsSerializedSizeAsMessageSet (IntPtr jnienv, IntPtr native__this)
			{
				global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.ExtendableMessage __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.ExtendableMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the override's value.
				return __this.ExtensionsSerializedSizeAsMessageSet ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableMessage']/method[@name='getExtension' and count(parameter)=2 and parameter[1][@type='cn.jmessage.support.google.protobuf.GeneratedMessageLite.GeneratedExtension'] and parameter[2][@type='int']]"
			[Register ("getExtension", "(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;I)Ljava/lang/Object;", "")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"Type"})]
			public unsafe global::Java.Lang.Object GetExtension (global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension p0, int p1)
			{
				// Descriptor: GeneratedExtension and int, returning Object.
				const string __id = "getExtension.(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;I)Ljava/lang/Object;";
				try {
					// Two slots: the extension handle, then the int.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// The int index is copied into slot 1.
					__args [1] = new JniArgumentValue (p1);
					// Nonvirtual call on ExtendableMessage's implementation.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wrapped as Java.Lang.Object, because the return type is the erased Type
					// parameter.
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableMessage']/method[@name='getExtension' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.google.protobuf.GeneratedMessageLite.GeneratedExtension']]"
			[Register ("getExtension", "(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;)Ljava/lang/Object;", "")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"Type"})]
			public unsafe global::Java.Lang.Object GetExtension (global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension p0)
			{
				// Single-argument getExtension.
				const string __id = "getExtension.(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;)Ljava/lang/Object;";
				try {
					// One slot for the extension handle.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Nonvirtual call.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The wrapper takes over the returned reference.
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableMessage']/method[@name='getExtensionCount' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.google.protobuf.GeneratedMessageLite.GeneratedExtension']]"
			[Register ("getExtensionCount", "(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;)I", "")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"Type"})]
			public unsafe int GetExtensionCount (global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension p0)
			{
				// Returns an int for the given extension.
				const string __id = "getExtensionCount.(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;)I";
				try {
					// One slot for the extension handle.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Nonvirtual int call.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableMessage']/method[@name='hasExtension' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.google.protobuf.GeneratedMessageLite.GeneratedExtension']]"
			[Register ("hasExtension", "(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;)Z", "")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"Type"})]
			public unsafe bool HasExtension (global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.GeneratedExtension p0)
			{
				// Returns whether the extension is present.
				const string __id = "hasExtension.(Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$GeneratedExtension;)Z";
				try {
					// One slot for the extension handle.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Nonvirtual boolean call.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableMessage']/method[@name='newExtensionWriter' and count(parameter)=0]"
			[Register ("newExtensionWriter", "()Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$ExtendableMessage$ExtensionWriter;", "GetNewExtensionWriterHandler")]
			protected virtual unsafe global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.ExtendableMessage.ExtensionWriter NewExtensionWriter ()
			{
				// Descriptor returns ExtendableMessage$ExtensionWriter, so the result is wrapped
				// in that peer type.
				const string __id = "newExtensionWriter.()Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$ExtendableMessage$ExtensionWriter;";
				try {
					// Virtual-or-nonvirtual call with no arguments.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject wraps the writer, using ExtensionWriter's handle constructor when
					// no peer exists yet.
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.ExtendableMessage.ExtensionWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Delegate for n_NewExtensionWriter.
			static Delegate cb_newExtensionWriter;
			#pragma warning disable 0169
			// Connector target allowing a managed override to supply the writer.
			static Delegate GetNewExtensionWriterHandler ()
			{
				// Lazy creation of the object-returning delegate.
				if (cb_newExtensionWriter == null)
					cb_newExtensionWriter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_NewExtensionWriter);
				return cb_newExtensionWriter;
			}

			// Java's entry into a managed NewExtensionWriter override.
			static IntPtr n_NewExtensionWriter (IntPtr jnienv, IntPtr native__this)
			{
				global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.ExtendableMessage __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.ExtendableMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The override's writer goes to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.NewExtensionWriter ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableMessage']/method[@name='newMessageSetExtensionWriter' and count(parameter)=0]"
			[Register ("newMessageSetExtensionWriter", "()Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$ExtendableMessage$ExtensionWriter;", "GetNewMessageSetExtensionWriterHandler")]
			protected virtual unsafe global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.ExtendableMessage.ExtensionWriter NewMessageSetExtensionWriter ()
			{
				// Same return type as NewExtensionWriter but a separate Java method.
				const string __id = "newMessageSetExtensionWriter.()Lcn/jmessage/support/google/protobuf/GeneratedMessageLite$ExtendableMessage$ExtensionWriter;";
				try {
					// Call under the threshold rule, with no arguments.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned writer is wrapped.
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.ExtendableMessage.ExtensionWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Delegate for n_NewMessageSetExtensionWriter.
			static Delegate cb_newMessageSetExtensionWriter;
			#pragma warning disable 0169
			// Connector target for the message-set writer.
			static Delegate GetNewMessageSetExtensionWriterHandler ()
			{
				// Lazy creation.
				if (cb_newMessageSetExtensionWriter == null)
					cb_newMessageSetExtensionWriter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_NewMessageSetExtensionWriter);
				return cb_newMessageSetExtensionWriter;
			}

			// Java's entry into the managed override.
			static IntPtr n_NewMessageSetExtensionWriter (IntPtr jnienv, IntPtr native__this)
			{
				global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.ExtendableMessage __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.GeneratedMessageLite.ExtendableMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the override's writer as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.NewMessageSetExtensionWriter ());
			}
#pragma warning restore 0169

		}

		[global::Android.Runtime.Register ("cn/jmessage/support/google/protobuf/GeneratedMessageLite$ExtendableMessage", DoNotGenerateAcw=true)]
		internal class ExtendableMessageInvoker : ExtendableMessage {

			/// <summary>
			/// Wraps an existing handle only.
			/// </summary>
			public ExtendableMessageInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			/// <summary>
			/// Keyed to typeof(ExtendableMessageInvoker), so inherited virtual members dispatch
			/// virtually in Java for invoker instances.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/google/protobuf/GeneratedMessageLite$ExtendableMessage", typeof (ExtendableMessageInvoker));

			/// <summary>
			/// Points lookups at this invoker's table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Matches GetType() for invoker instances.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableMessage']/method[@name='getDefaultInstanceForType' and count(parameter)=0]"
			public override unsafe global::CN.Jmessage.Support.Google.Protobuf.IMessageLite DefaultInstanceForType {
				// Default instance, returned as IMessageLite.
				[Register ("getDefaultInstanceForType", "()Lcn/jmessage/support/google/protobuf/MessageLite;", "GetGetDefaultInstanceForTypeHandler")]
				get {
					// Key for the MessageLite-returning getter.
					const string __id = "getDefaultInstanceForType.()Lcn/jmessage/support/google/protobuf/MessageLite;";
				try {
					// Always a virtual call.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wrapped as IMessageLite.
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.IMessageLite> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableMessage']/method[@name='getSerializedSize' and count(parameter)=0]"
			public override unsafe int SerializedSize {
				// Serialized size of the wrapped message as the Java object reports it.
				[Register ("getSerializedSize", "()I", "GetGetSerializedSizeHandler")]
				get {
					// "()I": no arguments, int result.
					const string __id = "getSerializedSize.()I";
				try {
					// Virtual int call.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableMessage']/method[@name='isInitialized' and count(parameter)=0]"
			public override unsafe bool IsInitialized {
				// isInitialized of the wrapped message.
				[Register ("isInitialized", "()Z", "GetIsInitializedHandler")]
				get {
					// Key for the boolean getter.
					const string __id = "isInitialized.()Z";
				try {
					// Virtual boolean call.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableMessage']/method[@name='newBuilderForType' and count(parameter)=0]"
			[Register ("newBuilderForType", "()Lcn/jmessage/support/google/protobuf/MessageLite$Builder;", "GetNewBuilderForTypeHandler")]
			public override unsafe global::CN.Jmessage.Support.Google.Protobuf.IMessageLiteBuilder NewBuilderForType ()
			{
				// Asks the Java message for a new builder of its type.
				const string __id = "newBuilderForType.()Lcn/jmessage/support/google/protobuf/MessageLite$Builder;";
				try {
					// Virtual call with no arguments.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wrapped as IMessageLiteBuilder, taking over the reference.
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.IMessageLiteBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableMessage']/method[@name='toBuilder' and count(parameter)=0]"
			[Register ("toBuilder", "()Lcn/jmessage/support/google/protobuf/MessageLite$Builder;", "GetToBuilderHandler")]
			public override unsafe global::CN.Jmessage.Support.Google.Protobuf.IMessageLiteBuilder ToBuilder ()
			{
				// Asks the Java message for a builder via toBuilder.
				const string __id = "toBuilder.()Lcn/jmessage/support/google/protobuf/MessageLite$Builder;";
				try {
					// Virtual call with no arguments.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wrapped as IMessageLiteBuilder.
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Protobuf.IMessageLiteBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='GeneratedMessageLite.ExtendableMessage']/method[@name='writeTo' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.google.protobuf.CodedOutputStream']]"
			[Register ("writeTo", "(Lcn/jmessage/support/google/protobuf/CodedOutputStream;)V", "GetWriteTo_Lcn_jmessage_support_google_protobuf_CodedOutputStream_Handler")]
			public override unsafe void WriteTo (global::CN.Jmessage.Support.Google.Protobuf.CodedOutputStream p0)
			{
				// Descriptor: one CodedOutputStream, returning nothing.
				const string __id = "writeTo.(Lcn/jmessage/support/google/protobuf/CodedOutputStream;)V";
				try {
					// One slot for the stream handle.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null stream is passed as a zero handle.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Virtual void call on the wrapped Java message.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps the stream wrapper reachable until Java has returned.
					GC.KeepAlive (p0);
				}
			}

		}
	}
}
