/*
 * Exposes the Java protobuf-lite class com.google.protobuf.jpush.GeneratedMessageLite, with its
 * nested Builder, ExtendableBuilder, ExtendableMessage, ExtensionWriter, GeneratedExtension and
 * SerializedForm types, to managed code as peer objects over JNI. Each class keeps one static
 * JniPeerMembers table keyed by its Java class name. A managed call fills a stack array of
 * arguments, invokes the Java method by a "name.descriptor" id and wraps the returned local
 * reference in a managed object. Java-to-managed calls enter through static n_ methods, whose
 * delegates are built on demand by the Get…Handler methods named in Register attributes. Each
 * abstract class is paired with an internal Invoker subclass that forwards its abstract members to
 * the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Protobuf.Jpush {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite']"
	[global::Android.Runtime.Register ("com/google/protobuf/jpush/GeneratedMessageLite", DoNotGenerateAcw=true)]
	public abstract partial class GeneratedMessageLite : global::Com.Google.Protobuf.Jpush.AbstractMessageLite, global::Java.IO.ISerializable {
		/// <summary>
		/// Per-class JNI lookup table that resolves the GeneratedMessageLite Java class and the
		/// method and constructor IDs the calls below name by their "name.descriptor" strings. It
		/// is declared new so that it hides the table inherited from AbstractMessageLite. Every
		/// lookup written in this class therefore targets GeneratedMessageLite itself and not its
		/// Java superclass. The peer table is keyed by both the Java class name and the managed
		/// type, and the virtual-dispatch check below reads that managed type.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/google/protobuf/jpush/GeneratedMessageLite", typeof (GeneratedMessageLite));

		/// <summary>
		/// Raw JNI handle of the GeneratedMessageLite Java class, read from the peer table on each
		/// access. The table owns that reference, so a caller may use the handle but must never
		/// delete it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's own table, so inherited invocation helpers resolve
		/// methods against GeneratedMessageLite and not against a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this is an input to the virtual-invoke helpers. They
		/// compare it with the instance and choose either a virtual JNI call or a nonvirtual call
		/// to this Java class's own implementation. With the nonvirtual call, a managed subclass
		/// that overrides a method and calls base reaches the Java code instead of its own override
		/// again.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type the peer table was built for. The virtual-dispatch check compares an
		/// instance's runtime type against it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The runtime uses this constructor when a Java
		/// reference has to surface as a managed object. The transfer argument says whether the
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected GeneratedMessageLite (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite']/constructor[@name='GeneratedMessageLite' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected unsafe GeneratedMessageLite () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the peer is already bound to a Java object, for example when
			// Java code created the object and the runtime then built this managed peer for it.
			// Construction stops here, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// Starts creating a Java instance through the no-argument constructor descriptor.
			// Passing GetType() lets a managed subclass be backed by the Java class that stands
			// for that subclass, because the abstract GeneratedMessageLite cannot be instantiated
			// on its own.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds the new reference to this peer before the Java construction finishes.
			// TransferLocalRef makes the peer take over the local reference, so the reference must
			// not be deleted here.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the Java construction with the same descriptor string. SetHandle has
			// already run, so any call the Java constructor makes back into managed code finds
			// this bound peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite']/constructor[@name='GeneratedMessageLite' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.jpush.GeneratedMessageLite.Builder']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/protobuf/jpush/GeneratedMessageLite$Builder;)V", "")]
		protected unsafe GeneratedMessageLite (global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.Builder p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the no-argument constructor: a peer that is already bound keeps
			// its Java object, and p0 is not used.
			if (Handle != IntPtr.Zero)
				return;

			// A single JNI argument slot allocated on the stack. It lives only for this call, so
			// nothing here has to be freed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null builder is passed as a Java null (IntPtr.Zero). Otherwise the builder's
			// existing handle is passed as it is and no new reference is made, so ownership stays
			// with p0.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Passing the argument array with this descriptor picks the Java constructor that
			// takes a GeneratedMessageLite$Builder, the one named in the Register attribute above.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/protobuf/jpush/GeneratedMessageLite$Builder;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance receives the same argument array as StartCreateInstance. The
			// handle taken from p0 therefore has to stay valid until this call returns.
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/protobuf/jpush/GeneratedMessageLite$Builder;)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite']/method[@name='newRepeatedGeneratedExtension' and count(parameter)=6 and parameter[1][@type='com.google.protobuf.jpush.MessageLite'] and parameter[2][@type='com.google.protobuf.jpush.MessageLite'] and parameter[3][@type='com.google.protobuf.jpush.Internal.EnumLiteMap'] and parameter[4][@type='int'] and parameter[5][@type='com.google.protobuf.jpush.WireFormat.FieldType'] and parameter[6][@type='boolean']]"
		[global::Android.Runtime.Register ("newRepeatedGeneratedExtension", "(Lcom/google/protobuf/jpush/MessageLite;Lcom/google/protobuf/jpush/MessageLite;Lcom/google/protobuf/jpush/Internal$EnumLiteMap;ILcom/google/protobuf/jpush/WireFormat$FieldType;Z)Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"ContainingType extends com.google.protobuf.jpush.MessageLite", "Type"})]
		public static unsafe global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.GeneratedExtension NewRepeatedGeneratedExtension (global::Java.Lang.Object p0, global::Com.Google.Protobuf.Jpush.IMessageLite p1, global::Com.Google.Protobuf.Jpush.Internal.IEnumLiteMap p2, int p3, global::Com.Google.Protobuf.Jpush.WireFormat.FieldType p4, bool p5)
		{
			// p0 is typed only as Java.Lang.Object, matching the erased ContainingType parameter.
			// ToLocalJniHandle makes a local reference for it that this method owns, and the
			// finally block releases that reference.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				// Six slots in Java parameter order: two MessageLite values, an EnumLiteMap, an
				// int, a WireFormat.FieldType and a boolean. JNI does not check arguments against
				// the descriptor, so this order has to match the descriptor exactly.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_p0);
				// Interface-typed arguments are cast to Java.Lang.Object to reach Handle. A null
				// becomes a Java null. An implementation that is not a Java.Lang.Object makes this
				// cast throw InvalidCastException.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				// FieldType is itself a peer class, so its handle is passed in the same way. A
				// null p4 reaches Java as a null field type.
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [5] = new JniArgumentValue (p5);
				// Static call. The id string holds the method name and its full descriptor, which
				// the peer table resolves against GeneratedMessageLite and reuses on later calls
				// with the same id.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newRepeatedGeneratedExtension.(Lcom/google/protobuf/jpush/MessageLite;Lcom/google/protobuf/jpush/MessageLite;Lcom/google/protobuf/jpush/Internal$EnumLiteMap;ILcom/google/protobuf/jpush/WireFormat$FieldType;Z)Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;", __args);
				// Wraps the returned reference as a GeneratedExtension. TransferLocalRef gives the
				// local reference to the wrapper, so this method does not delete it.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.GeneratedExtension> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether the call returns or throws, so the local reference made for p0 is
				// released on every path. Without it, each call would leave one local reference
				// behind in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite']/method[@name='newSingularGeneratedExtension' and count(parameter)=6 and parameter[1][@type='com.google.protobuf.jpush.MessageLite'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='com.google.protobuf.jpush.MessageLite'] and parameter[4][@type='com.google.protobuf.jpush.Internal.EnumLiteMap'] and parameter[5][@type='int'] and parameter[6][@type='com.google.protobuf.jpush.WireFormat.FieldType']]"
		[global::Java.Interop.JavaTypeParameters (new string [] {"ContainingType extends com.google.protobuf.jpush.MessageLite", "Type"})]
		[global::Android.Runtime.Register ("newSingularGeneratedExtension", "(Lcom/google/protobuf/jpush/MessageLite;Ljava/lang/Object;Lcom/google/protobuf/jpush/MessageLite;Lcom/google/protobuf/jpush/Internal$EnumLiteMap;ILcom/google/protobuf/jpush/WireFormat$FieldType;)Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;", "")]
		public static unsafe global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.GeneratedExtension NewSingularGeneratedExtension (global::Java.Lang.Object p0, global::Java.Lang.Object p1, global::Com.Google.Protobuf.Jpush.IMessageLite p2, global::Com.Google.Protobuf.Jpush.Internal.IEnumLiteMap p3, int p4, global::Com.Google.Protobuf.Jpush.WireFormat.FieldType p5)
		{
			// Both p0 and p1 are typed Java.Lang.Object, so each gets its own local reference, and
			// the finally block releases both. This singular variant takes an extra Object
			// argument, p1, and has no boolean at the end.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			try {
				// Slot order follows the descriptor: p0, the Object p1, the MessageLite, the
				// EnumLiteMap, the int and the FieldType.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				// Same static invocation pattern as NewRepeatedGeneratedExtension; only the
				// descriptor differs. Managed code obtains a GeneratedExtension only through calls
				// like this, because that class's constructor is internal.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newSingularGeneratedExtension.(Lcom/google/protobuf/jpush/MessageLite;Ljava/lang/Object;Lcom/google/protobuf/jpush/MessageLite;Lcom/google/protobuf/jpush/Internal$EnumLiteMap;ILcom/google/protobuf/jpush/WireFormat$FieldType;)Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.GeneratedExtension> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases both references made above. Only those extra references are deleted; p0
				// and p1 keep their own handles.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed writeReplace entry point. It is created on the
		/// first request and reused after that.
		/// </summary>
		static Delegate cb_writeReplace;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in WriteReplace's Register attribute. The runtime asks for it
		/// when it registers native methods for a managed subclass that overrides WriteReplace, so
		/// that Java calls land in n_WriteReplace. The null check means the delegate is normally
		/// built only once.
		/// </summary>
		static Delegate GetWriteReplaceHandler ()
		{
			if (cb_writeReplace == null)
				cb_writeReplace = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_WriteReplace);
			return cb_writeReplace;
		}

		/// <summary>
		/// Entry point that Java calls: jnienv is the JNI environment and native__this the Java
		/// object. DoNotTransfer is used because that reference belongs to the JNI call and must be
		/// neither taken over nor freed here.
		/// </summary>
		static IntPtr n_WriteReplace (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Protobuf.Jpush.GeneratedMessageLite __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.GeneratedMessageLite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual WriteReplace, so a managed override answers Java. The
			// result is returned as a new local reference, which the JNI caller then owns.
			return JNIEnv.ToLocalJniHandle (__this.WriteReplace ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite']/method[@name='writeReplace' and count(parameter)=0]"
		[global::Android.Runtime.Register ("writeReplace", "()Ljava/lang/Object;", "GetWriteReplaceHandler")]
		protected virtual unsafe global::Java.Lang.Object WriteReplace ()
		{
			// Key into the peer table: the Java method name, a dot, then its JNI descriptor (no
			// arguments, returns java.lang.Object).
			const string __id = "writeReplace.()Ljava/lang/Object;";
			// Virtual invoke, so the threshold check decides the dispatch. A managed subclass that
			// calls base here reaches the Java writeReplace instead of re-entering its own
			// override.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Java serialization uses writeReplace to swap in the object that is actually written.
			// Here the result comes back as a generic Java.Lang.Object that owns the returned
			// local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.Builder']"
		[global::Android.Runtime.Register ("com/google/protobuf/jpush/GeneratedMessageLite$Builder", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"MessageType extends com.google.protobuf.jpush.GeneratedMessageLite", "BuilderType extends com.google.protobuf.jpush.GeneratedMessageLite.Builder"})]
		public abstract partial class Builder : global::Com.Google.Protobuf.Jpush.AbstractMessageLite.Builder {
			// Builder's own peer table. It hides the one from AbstractMessageLite.Builder so that
			// the methods in this class resolve against GeneratedMessageLite$Builder.
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/google/protobuf/jpush/GeneratedMessageLite$Builder", typeof (Builder));

			// Handle of the GeneratedMessageLite$Builder class, owned by the table; callers borrow
			// it and must not delete it.
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			// Same dispatch inputs as in the outer class, here scoped to the Builder Java class
			// and managed type.
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Wraps an existing Java builder. BuilderInvoker depends on this constructor when a
			// Java builder has to be wrapped and only the abstract type is known.
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.Builder']/constructor[@name='GeneratedMessageLite.Builder' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			protected unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java builder when the peer is already bound to one.
				if (Handle != IntPtr.Zero)
					return;

				// GetType() picks the Java class behind the concrete managed subclass, because
				// Builder itself is abstract and cannot be instantiated in Java.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.Builder']/method[@name='mergeFrom' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.jpush.GeneratedMessageLite']]"
			[global::Android.Runtime.Register ("mergeFrom", "(Lcom/google/protobuf/jpush/GeneratedMessageLite;)Lcom/google/protobuf/jpush/GeneratedMessageLite$Builder;", "GetMergeFrom_Lcom_google_protobuf_jpush_GeneratedMessageLite_Handler")]
			public abstract global::Java.Lang.Object MergeFrom (global::Java.Lang.Object p0);

			// Delegate for Java calls to getDefaultInstanceForType, built by the handler below on
			// first request.
			static Delegate cb_getDefaultInstanceForType;
#pragma warning disable 0169
			// Connector named in RawDefaultInstanceForType's Register attribute. Only managed
			// subclasses that implement that property need it.
			static Delegate GetGetDefaultInstanceForTypeHandler ()
			{
				if (cb_getDefaultInstanceForType == null)
					cb_getDefaultInstanceForType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultInstanceForType);
				return cb_getDefaultInstanceForType;
			}

			// Java entry point: finds the managed builder for the borrowed reference and hands
			// RawDefaultInstanceForType back to Java as a new local reference.
			static IntPtr n_GetDefaultInstanceForType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.RawDefaultInstanceForType);
			}
#pragma warning restore 0169

			// Abstract, mirroring the abstract Java method whose descriptor returns
			// GeneratedMessageLite. It is typed as plain Java.Lang.Object. The descriptor that
			// returns MessageLite is covered in the invokers by DefaultInstanceForType.
			protected abstract global::Java.Lang.Object RawDefaultInstanceForType {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.Builder']/method[@name='getDefaultInstanceForType' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getDefaultInstanceForType", "()Lcom/google/protobuf/jpush/GeneratedMessageLite;", "GetGetDefaultInstanceForTypeHandler")]
				get;
			}

			// Delegate for Java calls to clear, cached after it is first created.
			static Delegate cb_clear;
#pragma warning disable 0169
			static Delegate GetClearHandler ()
			{
				if (cb_clear == null)
					cb_clear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clear);
				return cb_clear;
			}

			// Calls the virtual Clear so that a managed override answers Java. The builder it
			// returns goes back to Java as a new local reference.
			static IntPtr n_Clear (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Clear ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.Builder']/method[@name='clear' and count(parameter)=0]"
			[global::Android.Runtime.Register ("clear", "()Lcom/google/protobuf/jpush/GeneratedMessageLite$Builder;", "GetClearHandler")]
			public override unsafe global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder Clear ()
			{
				// The descriptor returns GeneratedMessageLite$Builder, a narrower return type than
				// the AbstractMessageLite.Builder method this overrides.
				const string __id = "clear.()Lcom/google/protobuf/jpush/GeneratedMessageLite$Builder;";
				// Virtual invoke: a managed subclass calling base.Clear() gets the Java
				// implementation and does not loop back into its own override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is first wrapped as Java.Lang.Object and then cast. A null result
				// stays null. A non-null wrapper whose managed type does not implement
				// IMessageLiteBuilder makes the cast throw InvalidCastException.
				return (global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder) global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Delegate for Java calls to clone, cached like the others in this class.
			static Delegate cb_clone;
#pragma warning disable 0169
			static Delegate GetCloneHandler ()
			{
				if (cb_clone == null)
					cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
				return cb_clone;
			}

			// Java entry point: returns the result of the virtual Clone to Java as a new local
			// reference.
			static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Clone ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.Builder']/method[@name='clone' and count(parameter)=0]"
			[global::Android.Runtime.Register ("clone", "()Lcom/google/protobuf/jpush/GeneratedMessageLite$Builder;", "GetCloneHandler")]
			public override unsafe global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder Clone ()
			{
				// The descriptor returns GeneratedMessageLite$Builder, the same narrowed return
				// type as clear.
				const string __id = "clone.()Lcom/google/protobuf/jpush/GeneratedMessageLite$Builder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same cast as in Clear: null passes through, and a wrapper that lacks
				// IMessageLiteBuilder throws.
				return (global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder) global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Delegate for Java calls to mergeFrom(GeneratedMessageLite). Its Func has one more
			// IntPtr than the handlers for methods without arguments, to carry the message.
			static Delegate cb_mergeFrom_Lcom_google_protobuf_jpush_GeneratedMessageLite_;
#pragma warning disable 0169
			static Delegate GetMergeFrom_Lcom_google_protobuf_jpush_GeneratedMessageLite_Handler ()
			{
				if (cb_mergeFrom_Lcom_google_protobuf_jpush_GeneratedMessageLite_ == null)
					cb_mergeFrom_Lcom_google_protobuf_jpush_GeneratedMessageLite_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_MergeFrom_Lcom_google_protobuf_jpush_GeneratedMessageLite_);
				return cb_mergeFrom_Lcom_google_protobuf_jpush_GeneratedMessageLite_;
			}

			// Wraps both the builder and the message argument with DoNotTransfer, because both
			// references belong to the JNI call. It then calls the abstract MergeFrom, so the
			// managed subclass's implementation does the merge.
			static IntPtr n_MergeFrom_Lcom_google_protobuf_jpush_GeneratedMessageLite_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object __p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The builder that MergeFrom returns goes back to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.MergeFrom (__p0));
			}
#pragma warning restore 0169

			// Delegate for Java calls to parseUnknownField. The Func shape follows the Java
			// signature: two object references, an int and a boolean result.
			static Delegate cb_parseUnknownField_Lcom_google_protobuf_jpush_CodedInputStream_Lcom_google_protobuf_jpush_ExtensionRegistryLite_I;
#pragma warning disable 0169
			static Delegate GetParseUnknownField_Lcom_google_protobuf_jpush_CodedInputStream_Lcom_google_protobuf_jpush_ExtensionRegistryLite_IHandler ()
			{
				if (cb_parseUnknownField_Lcom_google_protobuf_jpush_CodedInputStream_Lcom_google_protobuf_jpush_ExtensionRegistryLite_I == null)
					cb_parseUnknownField_Lcom_google_protobuf_jpush_CodedInputStream_Lcom_google_protobuf_jpush_ExtensionRegistryLite_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, bool>) n_ParseUnknownField_Lcom_google_protobuf_jpush_CodedInputStream_Lcom_google_protobuf_jpush_ExtensionRegistryLite_I);
				return cb_parseUnknownField_Lcom_google_protobuf_jpush_CodedInputStream_Lcom_google_protobuf_jpush_ExtensionRegistryLite_I;
			}

			// Java entry point: wraps the CodedInputStream and the ExtensionRegistryLite with
			// DoNotTransfer and passes the int through unchanged.
			static bool n_ParseUnknownField_Lcom_google_protobuf_jpush_CodedInputStream_Lcom_google_protobuf_jpush_ExtensionRegistryLite_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
			{
				global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.Protobuf.Jpush.CodedInputStream p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.CodedInputStream> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.Protobuf.Jpush.ExtensionRegistryLite p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.ExtensionRegistryLite> (native_p1, JniHandleOwnership.DoNotTransfer);
				// The boolean from the virtual ParseUnknownField goes straight back to Java. A
				// primitive needs no reference handling.
				return __this.ParseUnknownField (p0, p1, p2);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.Builder']/method[@name='parseUnknownField' and count(parameter)=3 and parameter[1][@type='com.google.protobuf.jpush.CodedInputStream'] and parameter[2][@type='com.google.protobuf.jpush.ExtensionRegistryLite'] and parameter[3][@type='int']]"
			[global::Android.Runtime.Register ("parseUnknownField", "(Lcom/google/protobuf/jpush/CodedInputStream;Lcom/google/protobuf/jpush/ExtensionRegistryLite;I)Z", "GetParseUnknownField_Lcom_google_protobuf_jpush_CodedInputStream_Lcom_google_protobuf_jpush_ExtensionRegistryLite_IHandler")]
			protected virtual unsafe bool ParseUnknownField (global::Com.Google.Protobuf.Jpush.CodedInputStream p0, global::Com.Google.Protobuf.Jpush.ExtensionRegistryLite p1, int p2)
			{
				// Descriptor: (CodedInputStream, ExtensionRegistryLite, int) returning boolean.
				const string __id = "parseUnknownField.(Lcom/google/protobuf/jpush/CodedInputStream;Lcom/google/protobuf/jpush/ExtensionRegistryLite;I)Z";
				// Three slots filled in descriptor order. The int is passed by value, and the two
				// objects by their existing handles, or zero for null.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				// Returns Java's boolean directly. InvokeVirtualBooleanMethod uses the same
				// virtual-or-nonvirtual choice as the object-returning calls.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			}

		}

		/// <summary>
		/// Registered under the same Java class as Builder, so the runtime can use this concrete
		/// type to wrap a Java builder whose managed type is known only as the abstract Builder.
		/// DoNotGenerateAcw means no Java callable wrapper is produced for it.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/protobuf/jpush/GeneratedMessageLite$Builder", DoNotGenerateAcw=true)]
		internal class BuilderInvoker : global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.Builder {

			/// <summary>
			/// The only constructor wraps an existing Java builder. A new Java object cannot be
			/// created through this type.
			/// </summary>
			public BuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// The invoker's own table, keyed to the same Java class as Builder. The
			/// abstract-member overrides below resolve their ids through it.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/google/protobuf/jpush/GeneratedMessageLite$Builder", typeof (BuilderInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass is not overridden here, so the Builder class handle is inherited;
			/// only the managed type differs.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Supplies the abstract property for Java builders that have no managed subclass. The
			/// abstract-invoke helper makes a virtual call, so the Java object's own
			/// getDefaultInstanceForType runs.
			/// </summary>
			protected override unsafe global::Java.Lang.Object RawDefaultInstanceForType {
				[global::Android.Runtime.Register ("getDefaultInstanceForType", "()Lcom/google/protobuf/jpush/GeneratedMessageLite;", "GetGetDefaultInstanceForTypeHandler")]
				get {
					const string __id = "getDefaultInstanceForType.()Lcom/google/protobuf/jpush/GeneratedMessageLite;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.Builder']/method[@name='mergeFrom' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.jpush.GeneratedMessageLite']]"
			[global::Android.Runtime.Register ("mergeFrom", "(Lcom/google/protobuf/jpush/GeneratedMessageLite;)Lcom/google/protobuf/jpush/GeneratedMessageLite$Builder;", "GetMergeFrom_Lcom_google_protobuf_jpush_GeneratedMessageLite_Handler")]
			public override unsafe global::Java.Lang.Object MergeFrom (global::Java.Lang.Object p0)
			{
				// Descriptor that takes GeneratedMessageLite and returns
				// GeneratedMessageLite$Builder, the Java signature of the abstract MergeFrom.
				const string __id = "mergeFrom.(Lcom/google/protobuf/jpush/GeneratedMessageLite;)Lcom/google/protobuf/jpush/GeneratedMessageLite$Builder;";
				// p0 is a plain Java.Lang.Object, so a local reference is made for it. The finally
				// block releases it even when the call throws.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.Builder']/method[@name='clone' and count(parameter)=0]"
			[global::Android.Runtime.Register ("clone", "()Lcom/google/protobuf/jpush/AbstractMessageLite$Builder;", "GetCloneHandler")]
			public override unsafe global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder Clone ()
			{
				const string __id = "clone.()Lcom/google/protobuf/jpush/AbstractMessageLite$Builder;";
				// Abstract invoke: a virtual call on the Java object with no threshold check,
				// because the invoker wraps Java objects that carry their own implementation.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return (global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder) global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.Builder']/method[@name='mergeFrom' and count(parameter)=2 and parameter[1][@type='com.google.protobuf.jpush.CodedInputStream'] and parameter[2][@type='com.google.protobuf.jpush.ExtensionRegistryLite']]"
			[global::Android.Runtime.Register ("mergeFrom", "(Lcom/google/protobuf/jpush/CodedInputStream;Lcom/google/protobuf/jpush/ExtensionRegistryLite;)Lcom/google/protobuf/jpush/AbstractMessageLite$Builder;", "GetMergeFrom_Lcom_google_protobuf_jpush_CodedInputStream_Lcom_google_protobuf_jpush_ExtensionRegistryLite_Handler")]
			public override unsafe global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder MergeFrom (global::Com.Google.Protobuf.Jpush.CodedInputStream p0, global::Com.Google.Protobuf.Jpush.ExtensionRegistryLite p1)
			{
				// Reads from a CodedInputStream with an ExtensionRegistryLite. Both are passed by
				// their existing handles, and a null argument is passed as a Java null.
				const string __id = "mergeFrom.(Lcom/google/protobuf/jpush/CodedInputStream;Lcom/google/protobuf/jpush/ExtensionRegistryLite;)Lcom/google/protobuf/jpush/AbstractMessageLite$Builder;";
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The result is cast to IMessageLiteBuilder, with the same null and
				// InvalidCastException behaviour as Builder.Clear.
				return (global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder) global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lcom/google/protobuf/jpush/MessageLite;", "GetBuildHandler")]
			public override unsafe global::Com.Google.Protobuf.Jpush.IMessageLite Build ()
			{
				// The returned reference is converted straight to IMessageLite, with no separate
				// cast step, unlike Clone and the stream MergeFrom.
				const string __id = "build.()Lcom/google/protobuf/jpush/MessageLite;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.IMessageLite> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.Builder']/method[@name='buildPartial' and count(parameter)=0]"
			[global::Android.Runtime.Register ("buildPartial", "()Lcom/google/protobuf/jpush/MessageLite;", "GetBuildPartialHandler")]
			public override unsafe global::Com.Google.Protobuf.Jpush.IMessageLite BuildPartial ()
			{
				// Same call shape as Build, but with its own buildPartial descriptor.
				const string __id = "buildPartial.()Lcom/google/protobuf/jpush/MessageLite;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.IMessageLite> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.Builder']/method[@name='clear' and count(parameter)=0]"
			[global::Android.Runtime.Register ("clear", "()Lcom/google/protobuf/jpush/MessageLite$Builder;", "GetClearHandler")]
			public override unsafe global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder Clear ()
			{
				// This descriptor returns MessageLite$Builder, and the result is converted
				// directly to IMessageLiteBuilder. Builder.Clear instead casts a Java.Lang.Object.
				const string __id = "clear.()Lcom/google/protobuf/jpush/MessageLite$Builder;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// IMessageLite-typed default instance taken from the descriptor that returns
			/// MessageLite. It is separate from RawDefaultInstanceForType, which uses the
			/// descriptor that returns GeneratedMessageLite.
			/// </summary>
			public override unsafe global::Com.Google.Protobuf.Jpush.IMessageLite DefaultInstanceForType {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.Builder']/method[@name='getDefaultInstanceForType' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getDefaultInstanceForType", "()Lcom/google/protobuf/jpush/MessageLite;", "GetGetDefaultInstanceForTypeHandler")]
				get {
					const string __id = "getDefaultInstanceForType.()Lcom/google/protobuf/jpush/MessageLite;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.IMessageLite> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Boolean result of the Java isInitialized, called virtually on the wrapped object
			/// each time the property is read.
			/// </summary>
			public override unsafe bool IsInitialized {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.Builder']/method[@name='isInitialized' and count(parameter)=0]"
				[global::Android.Runtime.Register ("isInitialized", "()Z", "GetIsInitializedHandler")]
				get {
					const string __id = "isInitialized.()Z";
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableBuilder']"
		[global::Android.Runtime.Register ("com/google/protobuf/jpush/GeneratedMessageLite$ExtendableBuilder", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"MessageType extends com.google.protobuf.jpush.GeneratedMessageLite.ExtendableMessage<MessageType>", "BuilderType extends com.google.protobuf.jpush.GeneratedMessageLite.ExtendableBuilder<MessageType, BuilderType>"})]
		public abstract partial class ExtendableBuilder : global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.Builder, global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.IExtendableMessageOrBuilder {
			// Peer table for ExtendableBuilder. It hides Builder's table so that the extension
			// methods below resolve against GeneratedMessageLite$ExtendableBuilder.
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/google/protobuf/jpush/GeneratedMessageLite$ExtendableBuilder", typeof (ExtendableBuilder));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			// Dispatch inputs for the virtual calls in this class, scoped to the ExtendableBuilder
			// Java class.
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Wraps an existing Java extendable builder. Both the runtime and
			// ExtendableBuilderInvoker use it.
			protected ExtendableBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableBuilder']/constructor[@name='GeneratedMessageLite.ExtendableBuilder' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			protected unsafe ExtendableBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A peer that is already bound keeps its Java object, and no new one is created.
				if (Handle != IntPtr.Zero)
					return;

				// GetType() again selects the Java class behind the concrete managed subclass,
				// because ExtendableBuilder is abstract.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='addExtension' and count(parameter)=2 and parameter[1][@type='com.google.protobuf.jpush.GeneratedMessageLite.GeneratedExtension'] and parameter[2][@type='java.lang.Object']]"
			[global::Android.Runtime.Register ("addExtension", "(Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;Ljava/lang/Object;)Lcom/google/protobuf/jpush/GeneratedMessageLite$ExtendableBuilder;", "")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"Type"})]
			public unsafe global::Java.Lang.Object AddExtension (global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.GeneratedExtension p0, global::Java.Lang.Object p1)
			{
				// Descriptor: addExtension(GeneratedExtension, Object) returning
				// ExtendableBuilder. The value is typed Object, so any Java value fits.
				const string __id = "addExtension.(Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;Ljava/lang/Object;)Lcom/google/protobuf/jpush/GeneratedMessageLite$ExtendableBuilder;";
				// Only the value p1 needs a fresh local reference, because it is typed
				// Java.Lang.Object. The extension p0 passes its existing handle.
				IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (native_p1);
					// Nonvirtual invoke: the call goes to ExtendableBuilder's own Java
					// addExtension. AddExtension is not virtual in C#, so no managed override can
					// take part.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Returns the builder that Java hands back, as a plain Java.Lang.Object that
					// owns the local reference.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='clearExtension' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.jpush.GeneratedMessageLite.GeneratedExtension']]"
			[global::Android.Runtime.Register ("clearExtension", "(Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;)Lcom/google/protobuf/jpush/GeneratedMessageLite$ExtendableBuilder;", "")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"Type"})]
			public unsafe global::Java.Lang.Object ClearExtension (global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.GeneratedExtension p0)
			{
				// clearExtension with a single GeneratedExtension. A null p0 reaches Java as null.
				const string __id = "clearExtension.(Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;)Lcom/google/protobuf/jpush/GeneratedMessageLite$ExtendableBuilder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Nonvirtual call, like the other extension accessors in this class.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Delegate for Java calls to extensionsAreInitialized on managed subclasses.
			static Delegate cb_extensionsAreInitialized;
#pragma warning disable 0169
			static Delegate GetExtensionsAreInitializedHandler ()
			{
				if (cb_extensionsAreInitialized == null)
					cb_extensionsAreInitialized = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ExtensionsAreInitialized);
				return cb_extensionsAreInitialized;
			}

			// Java entry point: finds the managed ExtendableBuilder and returns the result of its
			// virtual ExtensionsAreInitialized as a JNI boolean.
			static bool n_ExtensionsAreInitialized (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.ExtendableBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.ExtendableBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ExtensionsAreInitialized ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='extensionsAreInitialized' and count(parameter)=0]"
			[global::Android.Runtime.Register ("extensionsAreInitialized", "()Z", "GetExtensionsAreInitializedHandler")]
			protected virtual unsafe bool ExtensionsAreInitialized ()
			{
				const string __id = "extensionsAreInitialized.()Z";
				// Virtual invoke, so a managed override that calls base gets the Java
				// implementation.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='getExtension' and count(parameter)=2 and parameter[1][@type='com.google.protobuf.jpush.GeneratedMessageLite.GeneratedExtension'] and parameter[2][@type='int']]"
			[global::Android.Runtime.Register ("getExtension", "(Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;I)Ljava/lang/Object;", "")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"Type"})]
			public unsafe global::Java.Lang.Object GetExtension (global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.GeneratedExtension p0, int p1)
			{
				// Two-argument getExtension. In protobuf this form reads one element of a repeated
				// extension at index p1; the single-argument overload further down returns the
				// whole value.
				const string __id = "getExtension.(Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;I)Ljava/lang/Object;";
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// Returns the value as Java.Lang.Object because the Java type parameter Type is
				// erased. Callers cast it to the wrapper they expect.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='getExtension' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.jpush.GeneratedMessageLite.GeneratedExtension']]"
			[global::Android.Runtime.Register ("getExtension", "(Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;)Ljava/lang/Object;", "")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"Type"})]
			public unsafe global::Java.Lang.Object GetExtension (global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.GeneratedExtension p0)
			{
				// Single-argument getExtension: the whole extension value, again as an erased
				// Java.Lang.Object.
				const string __id = "getExtension.(Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;)Ljava/lang/Object;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='getExtensionCount' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.jpush.GeneratedMessageLite.GeneratedExtension']]"
			[global::Java.Interop.JavaTypeParameters (new string [] {"Type"})]
			[global::Android.Runtime.Register ("getExtensionCount", "(Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;)I", "")]
			public unsafe int GetExtensionCount (global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.GeneratedExtension p0)
			{
				// Element count of a repeated extension, returned as a plain int from a nonvirtual
				// call.
				const string __id = "getExtensionCount.(Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;)I";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='hasExtension' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.jpush.GeneratedMessageLite.GeneratedExtension']]"
			[global::Java.Interop.JavaTypeParameters (new string [] {"Type"})]
			[global::Android.Runtime.Register ("hasExtension", "(Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;)Z", "")]
			public unsafe bool HasExtension (global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.GeneratedExtension p0)
			{
				// True when the builder holds a value for the extension; a nonvirtual call like
				// the other extension accessors.
				const string __id = "hasExtension.(Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;)Z";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='mergeExtensionFields' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.jpush.GeneratedMessageLite.ExtendableMessage']]"
			[global::Android.Runtime.Register ("mergeExtensionFields", "(Lcom/google/protobuf/jpush/GeneratedMessageLite$ExtendableMessage;)V", "")]
			protected unsafe void MergeExtensionFields (global::Java.Lang.Object p0)
			{
				// mergeExtensionFields takes an ExtendableMessage and returns nothing. p0 is typed
				// Java.Lang.Object, so a local reference is made for it and released in finally.
				const string __id = "mergeExtensionFields.(Lcom/google/protobuf/jpush/GeneratedMessageLite$ExtendableMessage;)V";
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Void nonvirtual call. If Java throws, the exception reaches managed code and
					// the finally block still releases the reference.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='setExtension' and count(parameter)=3 and parameter[1][@type='com.google.protobuf.jpush.GeneratedMessageLite.GeneratedExtension'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Object']]"
			[global::Java.Interop.JavaTypeParameters (new string [] {"Type"})]
			[global::Android.Runtime.Register ("setExtension", "(Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;ILjava/lang/Object;)Lcom/google/protobuf/jpush/GeneratedMessageLite$ExtendableBuilder;", "")]
			public unsafe global::Java.Lang.Object SetExtension (global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.GeneratedExtension p0, int p1, global::Java.Lang.Object p2)
			{
				// setExtension with an index: in protobuf this replaces element p1 of a repeated
				// extension with p2.
				const string __id = "setExtension.(Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;ILjava/lang/Object;)Lcom/google/protobuf/jpush/GeneratedMessageLite$ExtendableBuilder;";
				// p2 is the only argument typed Java.Lang.Object, so it alone gets a local
				// reference that has to be released.
				IntPtr native_p2 = JNIEnv.ToLocalJniHandle (p2);
				try {
					// Slot order is extension, index, value, matching the (GeneratedExtension,
					// int, Object) descriptor.
					var __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (native_p2);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='setExtension' and count(parameter)=2 and parameter[1][@type='com.google.protobuf.jpush.GeneratedMessageLite.GeneratedExtension'] and parameter[2][@type='java.lang.Object']]"
			[global::Java.Interop.JavaTypeParameters (new string [] {"Type"})]
			[global::Android.Runtime.Register ("setExtension", "(Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;Ljava/lang/Object;)Lcom/google/protobuf/jpush/GeneratedMessageLite$ExtendableBuilder;", "")]
			public unsafe global::Java.Lang.Object SetExtension (global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.GeneratedExtension p0, global::Java.Lang.Object p1)
			{
				// Two-argument setExtension, which sets a whole extension value without an index.
				const string __id = "setExtension.(Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;Ljava/lang/Object;)Lcom/google/protobuf/jpush/GeneratedMessageLite$ExtendableBuilder;";
				IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (native_p1);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

		}

		/// <summary>
		/// Invoker for Java extendable builders whose managed type is known only as the abstract
		/// ExtendableBuilder. It forwards each abstract member to the Java object.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/protobuf/jpush/GeneratedMessageLite$ExtendableBuilder", DoNotGenerateAcw=true)]
		internal class ExtendableBuilderInvoker : global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.ExtendableBuilder, global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.IExtendableMessageOrBuilder {

			/// <summary>
			/// Wraps an existing Java object; no Java instance is created through this type.
			/// </summary>
			public ExtendableBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// The invoker's own table for the same Java class. The abstract-member overrides below
			/// resolve their ids through it.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/google/protobuf/jpush/GeneratedMessageLite$ExtendableBuilder", typeof (ExtendableBuilderInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Forwards by virtual call to the Java object, with the same descriptor as
			/// BuilderInvoker but resolved through this invoker's table.
			/// </summary>
			public override unsafe global::Com.Google.Protobuf.Jpush.IMessageLite DefaultInstanceForType {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='getDefaultInstanceForType' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getDefaultInstanceForType", "()Lcom/google/protobuf/jpush/MessageLite;", "GetGetDefaultInstanceForTypeHandler")]
				get {
					const string __id = "getDefaultInstanceForType.()Lcom/google/protobuf/jpush/MessageLite;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.IMessageLite> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			public override unsafe bool IsInitialized {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='isInitialized' and count(parameter)=0]"
				[global::Android.Runtime.Register ("isInitialized", "()Z", "GetIsInitializedHandler")]
				get {
					const string __id = "isInitialized.()Z";
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				}
			}

			/// <summary>
			/// Calls getDefaultInstanceForType like DefaultInstanceForType above, but with the
			/// descriptor that returns GeneratedMessageLite instead of MessageLite.
			/// </summary>
			protected override unsafe global::Java.Lang.Object RawDefaultInstanceForType {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='getDefaultInstanceForType' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getDefaultInstanceForType", "()Lcom/google/protobuf/jpush/GeneratedMessageLite;", "GetGetDefaultInstanceForTypeHandler")]
				get {
					const string __id = "getDefaultInstanceForType.()Lcom/google/protobuf/jpush/GeneratedMessageLite;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='mergeFrom' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.jpush.GeneratedMessageLite']]"
			[global::Android.Runtime.Register ("mergeFrom", "(Lcom/google/protobuf/jpush/GeneratedMessageLite;)Lcom/google/protobuf/jpush/GeneratedMessageLite$Builder;", "GetMergeFrom_Lcom_google_protobuf_jpush_GeneratedMessageLite_Handler")]
			public override unsafe global::Java.Lang.Object MergeFrom (global::Java.Lang.Object p0)
			{
				const string __id = "mergeFrom.(Lcom/google/protobuf/jpush/GeneratedMessageLite;)Lcom/google/protobuf/jpush/GeneratedMessageLite$Builder;";
				// Local reference for the plain-object argument, freed in finally.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='clone' and count(parameter)=0]"
			[global::Android.Runtime.Register ("clone", "()Lcom/google/protobuf/jpush/AbstractMessageLite$Builder;", "GetCloneHandler")]
			public override unsafe global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder Clone ()
			{
				const string __id = "clone.()Lcom/google/protobuf/jpush/AbstractMessageLite$Builder;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return (global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder) global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='mergeFrom' and count(parameter)=2 and parameter[1][@type='com.google.protobuf.jpush.CodedInputStream'] and parameter[2][@type='com.google.protobuf.jpush.ExtensionRegistryLite']]"
			[global::Android.Runtime.Register ("mergeFrom", "(Lcom/google/protobuf/jpush/CodedInputStream;Lcom/google/protobuf/jpush/ExtensionRegistryLite;)Lcom/google/protobuf/jpush/AbstractMessageLite$Builder;", "GetMergeFrom_Lcom_google_protobuf_jpush_CodedInputStream_Lcom_google_protobuf_jpush_ExtensionRegistryLite_Handler")]
			public override unsafe global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder MergeFrom (global::Com.Google.Protobuf.Jpush.CodedInputStream p0, global::Com.Google.Protobuf.Jpush.ExtensionRegistryLite p1)
			{
				const string __id = "mergeFrom.(Lcom/google/protobuf/jpush/CodedInputStream;Lcom/google/protobuf/jpush/ExtensionRegistryLite;)Lcom/google/protobuf/jpush/AbstractMessageLite$Builder;";
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Returns the builder cast to IMessageLiteBuilder; null passes through the cast.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return (global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder) global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lcom/google/protobuf/jpush/MessageLite;", "GetBuildHandler")]
			public override unsafe global::Com.Google.Protobuf.Jpush.IMessageLite Build ()
			{
				// Build, BuildPartial and Clear forward in the same way as in BuilderInvoker; only
				// the peer table used differs.
				const string __id = "build.()Lcom/google/protobuf/jpush/MessageLite;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.IMessageLite> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='buildPartial' and count(parameter)=0]"
			[global::Android.Runtime.Register ("buildPartial", "()Lcom/google/protobuf/jpush/MessageLite;", "GetBuildPartialHandler")]
			public override unsafe global::Com.Google.Protobuf.Jpush.IMessageLite BuildPartial ()
			{
				const string __id = "buildPartial.()Lcom/google/protobuf/jpush/MessageLite;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.IMessageLite> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableBuilder']/method[@name='clear' and count(parameter)=0]"
			[global::Android.Runtime.Register ("clear", "()Lcom/google/protobuf/jpush/MessageLite$Builder;", "GetClearHandler")]
			public override unsafe global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder Clear ()
			{
				const string __id = "clear.()Lcom/google/protobuf/jpush/MessageLite$Builder;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableMessage']"
		[global::Android.Runtime.Register ("com/google/protobuf/jpush/GeneratedMessageLite$ExtendableMessage", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"MessageType extends com.google.protobuf.jpush.GeneratedMessageLite.ExtendableMessage<MessageType>"})]
		public abstract partial class ExtendableMessage : global::Com.Google.Protobuf.Jpush.GeneratedMessageLite, global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.IExtendableMessageOrBuilder {
			// ExtendableMessage's table. It hides GeneratedMessageLite's table so that the methods
			// below resolve against GeneratedMessageLite$ExtendableMessage.
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/google/protobuf/jpush/GeneratedMessageLite$ExtendableMessage", typeof (ExtendableMessage));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			// Dispatch inputs for the virtual calls below, scoped to the ExtendableMessage Java
			// class.
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Wraps an existing Java extendable message; used by the runtime and by
			// ExtendableMessageInvoker.
			protected ExtendableMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableMessage']/constructor[@name='GeneratedMessageLite.ExtendableMessage' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			protected unsafe ExtendableMessage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A peer that is already bound keeps its Java object.
				if (Handle != IntPtr.Zero)
					return;

				// GetType() picks the Java class of the concrete managed subclass, because
				// ExtendableMessage itself is abstract.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableMessage']/constructor[@name='GeneratedMessageLite.ExtendableMessage' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.jpush.GeneratedMessageLite.ExtendableBuilder']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/google/protobuf/jpush/GeneratedMessageLite$ExtendableBuilder;)V", "")]
			protected unsafe ExtendableMessage (global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.ExtendableBuilder p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Builder-taking constructor: a peer that is already bound returns early, and p0
				// is not used.
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null builder becomes a Java null. Otherwise the builder's existing handle is
				// passed without making a new reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The ExtendableBuilder descriptor selects the Java constructor that takes a
				// builder.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/protobuf/jpush/GeneratedMessageLite$ExtendableBuilder;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/protobuf/jpush/GeneratedMessageLite$ExtendableBuilder;)V", this, __args);
			}

			// This delegate field is separate from ExtendableBuilder's field of the same name,
			// because each nested class registers its own native methods.
			static Delegate cb_extensionsAreInitialized;
#pragma warning disable 0169
			static Delegate GetExtensionsAreInitializedHandler ()
			{
				if (cb_extensionsAreInitialized == null)
					cb_extensionsAreInitialized = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ExtensionsAreInitialized);
				return cb_extensionsAreInitialized;
			}

			// Java entry point: wraps the borrowed reference as an ExtendableMessage and returns
			// the result of the virtual ExtensionsAreInitialized.
			static bool n_ExtensionsAreInitialized (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.ExtendableMessage __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.ExtendableMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ExtensionsAreInitialized ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableMessage']/method[@name='extensionsAreInitialized' and count(parameter)=0]"
			[global::Android.Runtime.Register ("extensionsAreInitialized", "()Z", "GetExtensionsAreInitializedHandler")]
			protected virtual unsafe bool ExtensionsAreInitialized ()
			{
				const string __id = "extensionsAreInitialized.()Z";
				// Virtual invoke; a managed subclass that calls base reaches the Java
				// implementation.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}

			// Delegate for Java calls to extensionsSerializedSize.
			static Delegate cb_extensionsSerializedSize;
#pragma warning disable 0169
			static Delegate GetExtensionsSerializedSizeHandler ()
			{
				if (cb_extensionsSerializedSize == null)
					cb_extensionsSerializedSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ExtensionsSerializedSize);
				return cb_extensionsSerializedSize;
			}

			// Returns the int from the managed ExtensionsSerializedSize to Java unchanged.
			static int n_ExtensionsSerializedSize (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.ExtendableMessage __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.ExtendableMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ExtensionsSerializedSize ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableMessage']/method[@name='extensionsSerializedSize' and count(parameter)=0]"
			[global::Android.Runtime.Register ("extensionsSerializedSize", "()I", "GetExtensionsSerializedSizeHandler")]
			protected virtual unsafe int ExtensionsSerializedSize ()
			{
				// Descriptor with no arguments and an int result, called virtually.
				const string __id = "extensionsSerializedSize.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}

			// Delegate for the MessageSet variant of the extension size.
			static Delegate cb_extensionsSerializedSizeAsMessageSet;
#pragma warning disable 0169
			static Delegate GetExtensionsSerializedSizeAsMessageSetHandler ()
			{
				if (cb_extensionsSerializedSizeAsMessageSet == null)
					cb_extensionsSerializedSizeAsMessageSet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ExtensionsSerializedSizeAsMessageSet);
				return cb_extensionsSerializedSizeAsMessageSet;
			}

			// Same shape as n_ExtensionsSerializedSize, but calls the MessageSet variant.
			static int n_ExtensionsSerializedSizeAsMessageSet (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.ExtendableMessage __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.ExtendableMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ExtensionsSerializedSizeAsMessageSet ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableMessage']/method[@name='extensionsSerializedSizeAsMessageSet' and count(parameter)=0]"
			[global::Android.Runtime.Register ("extensionsSerializedSizeAsMessageSet", "()I", "GetExtensionsSerializedSizeAsMessageSetHandler")]
			protected virtual unsafe int ExtensionsSerializedSizeAsMessageSet ()
			{
				// Virtual int call through the extensionsSerializedSizeAsMessageSet descriptor.
				const string __id = "extensionsSerializedSizeAsMessageSet.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableMessage']/method[@name='getExtension' and count(parameter)=2 and parameter[1][@type='com.google.protobuf.jpush.GeneratedMessageLite.GeneratedExtension'] and parameter[2][@type='int']]"
			[global::Java.Interop.JavaTypeParameters (new string [] {"Type"})]
			[global::Android.Runtime.Register ("getExtension", "(Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;I)Ljava/lang/Object;", "")]
			public unsafe global::Java.Lang.Object GetExtension (global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.GeneratedExtension p0, int p1)
			{
				// Indexed getExtension on a message, with the same argument layout as on
				// ExtendableBuilder.
				const string __id = "getExtension.(Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;I)Ljava/lang/Object;";
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableMessage']/method[@name='getExtension' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.jpush.GeneratedMessageLite.GeneratedExtension']]"
			[global::Java.Interop.JavaTypeParameters (new string [] {"Type"})]
			[global::Android.Runtime.Register ("getExtension", "(Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;)Ljava/lang/Object;", "")]
			public unsafe global::Java.Lang.Object GetExtension (global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.GeneratedExtension p0)
			{
				// Whole-value getExtension, returned as an erased Java.Lang.Object.
				const string __id = "getExtension.(Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;)Ljava/lang/Object;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableMessage']/method[@name='getExtensionCount' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.jpush.GeneratedMessageLite.GeneratedExtension']]"
			[global::Java.Interop.JavaTypeParameters (new string [] {"Type"})]
			[global::Android.Runtime.Register ("getExtensionCount", "(Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;)I", "")]
			public unsafe int GetExtensionCount (global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.GeneratedExtension p0)
			{
				// Element count of a repeated extension on this message.
				const string __id = "getExtensionCount.(Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;)I";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableMessage']/method[@name='hasExtension' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.jpush.GeneratedMessageLite.GeneratedExtension']]"
			[global::Java.Interop.JavaTypeParameters (new string [] {"Type"})]
			[global::Android.Runtime.Register ("hasExtension", "(Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;)Z", "")]
			public unsafe bool HasExtension (global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.GeneratedExtension p0)
			{
				// Whether this message holds the extension; nonvirtual boolean call.
				const string __id = "hasExtension.(Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;)Z";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			}

			// Delegate for Java calls to newExtensionWriter. The handler and entry point appear
			// before the method they serve.
			static Delegate cb_newExtensionWriter;
#pragma warning disable 0169
			static Delegate GetNewExtensionWriterHandler ()
			{
				if (cb_newExtensionWriter == null)
					cb_newExtensionWriter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewExtensionWriter);
				return cb_newExtensionWriter;
			}

			// Returns the managed NewExtensionWriter result as a new local reference. The writer
			// is a peer object, so Java receives its Java side.
			static IntPtr n_NewExtensionWriter (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.ExtendableMessage __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.ExtendableMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.NewExtensionWriter ());
			}
#pragma warning restore 0169

			// Delegate for Java calls to newMessageSetExtensionWriter.
			static Delegate cb_newMessageSetExtensionWriter;
#pragma warning disable 0169
			static Delegate GetNewMessageSetExtensionWriterHandler ()
			{
				if (cb_newMessageSetExtensionWriter == null)
					cb_newMessageSetExtensionWriter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewMessageSetExtensionWriter);
				return cb_newMessageSetExtensionWriter;
			}

			// Same pattern as n_NewExtensionWriter, for the MessageSet writer.
			static IntPtr n_NewMessageSetExtensionWriter (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.ExtendableMessage __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.ExtendableMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.NewMessageSetExtensionWriter ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableMessage']/method[@name='newMessageSetExtensionWriter' and count(parameter)=0]"
			[global::Android.Runtime.Register ("newMessageSetExtensionWriter", "()Lcom/google/protobuf/jpush/GeneratedMessageLite$ExtendableMessage$ExtensionWriter;", "GetNewMessageSetExtensionWriterHandler")]
			protected virtual unsafe global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.ExtendableMessage.ExtensionWriter NewMessageSetExtensionWriter ()
			{
				// Descriptor returning ExtendableMessage$ExtensionWriter. The result is wrapped as
				// ExtensionWriter with TransferLocalRef.
				const string __id = "newMessageSetExtensionWriter.()Lcom/google/protobuf/jpush/GeneratedMessageLite$ExtendableMessage$ExtensionWriter;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.ExtendableMessage.ExtensionWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableMessage']/method[@name='newExtensionWriter' and count(parameter)=0]"
			[global::Android.Runtime.Register ("newExtensionWriter", "()Lcom/google/protobuf/jpush/GeneratedMessageLite$ExtendableMessage$ExtensionWriter;", "GetNewExtensionWriterHandler")]
			protected virtual unsafe global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.ExtendableMessage.ExtensionWriter NewExtensionWriter ()
			{
				// Virtual call to newExtensionWriter, wrapped in the same way as the MessageSet
				// variant above.
				const string __id = "newExtensionWriter.()Lcom/google/protobuf/jpush/GeneratedMessageLite$ExtendableMessage$ExtensionWriter;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.ExtendableMessage.ExtensionWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableMessage.ExtensionWriter']"
			[global::Android.Runtime.Register ("com/google/protobuf/jpush/GeneratedMessageLite$ExtendableMessage$ExtensionWriter", DoNotGenerateAcw=true)]
			protected internal partial class ExtensionWriter : global::Java.Lang.Object {
				/// <summary>
				/// ExtensionWriter's peer table, keyed to
				/// GeneratedMessageLite$ExtendableMessage$ExtensionWriter.
				/// </summary>
				internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/protobuf/jpush/GeneratedMessageLite$ExtendableMessage$ExtensionWriter", typeof (ExtensionWriter));

				/// <summary>
				/// Delegate for Java calls to writeUntil. It is an Action because the Java method
				/// returns void.
				/// </summary>
				static Delegate cb_writeUntil_ILcom_google_protobuf_jpush_CodedOutputStream_;
#pragma warning disable 0169
				static Delegate GetWriteUntil_ILcom_google_protobuf_jpush_CodedOutputStream_Handler ()
				{
					if (cb_writeUntil_ILcom_google_protobuf_jpush_CodedOutputStream_ == null)
						cb_writeUntil_ILcom_google_protobuf_jpush_CodedOutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_WriteUntil_ILcom_google_protobuf_jpush_CodedOutputStream_);
					return cb_writeUntil_ILcom_google_protobuf_jpush_CodedOutputStream_;
				}

				/// <summary>
				/// Java entry point: wraps the writer and the CodedOutputStream with DoNotTransfer,
				/// passes the int through and calls the virtual WriteUntil.
				/// </summary>
				static void n_WriteUntil_ILcom_google_protobuf_jpush_CodedOutputStream_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
				{
					global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.ExtendableMessage.ExtensionWriter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.ExtendableMessage.ExtensionWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					global::Com.Google.Protobuf.Jpush.CodedOutputStream p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.CodedOutputStream> (native_p1, JniHandleOwnership.DoNotTransfer);
					__this.WriteUntil (p0, p1);
				}
#pragma warning restore 0169

				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableMessage.ExtensionWriter']/method[@name='writeUntil' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.google.protobuf.jpush.CodedOutputStream']]"
				[global::Android.Runtime.Register ("writeUntil", "(ILcom/google/protobuf/jpush/CodedOutputStream;)V", "GetWriteUntil_ILcom_google_protobuf_jpush_CodedOutputStream_Handler")]
				public virtual unsafe void WriteUntil (int p0, global::Com.Google.Protobuf.Jpush.CodedOutputStream p1)
				{
					// Descriptor: (int, CodedOutputStream) returning void.
					const string __id = "writeUntil.(ILcom/google/protobuf/jpush/CodedOutputStream;)V";
					// Two slots: the int by value, then the output stream's handle, or zero for
					// null.
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					// Virtual void call; a managed subclass that calls base reaches the Java
					// writeUntil.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}

				/// <summary>
				/// Handle of the ExtensionWriter Java class, owned by the table.
				/// </summary>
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

				/// <summary>
				/// Protected constructor that wraps existing Java writers. No constructor here
				/// creates a new Java ExtensionWriter from managed code.
				/// </summary>
				protected ExtensionWriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

			}

		}

		/// <summary>
		/// Invoker for Java extendable messages whose managed type is known only as the abstract
		/// ExtendableMessage. It forwards each abstract member to the Java object.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/protobuf/jpush/GeneratedMessageLite$ExtendableMessage", DoNotGenerateAcw=true)]
		internal class ExtendableMessageInvoker : global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.ExtendableMessage, global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.IExtendableMessageOrBuilder {

			public ExtendableMessageInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// The invoker's own table, used by every forwarding call below.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/google/protobuf/jpush/GeneratedMessageLite$ExtendableMessage", typeof (ExtendableMessageInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// DefaultInstanceForType and IsInitialized forward by virtual call, as they do in the
			/// builder invokers.
			/// </summary>
			public override unsafe global::Com.Google.Protobuf.Jpush.IMessageLite DefaultInstanceForType {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableMessage']/method[@name='getDefaultInstanceForType' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getDefaultInstanceForType", "()Lcom/google/protobuf/jpush/MessageLite;", "GetGetDefaultInstanceForTypeHandler")]
				get {
					const string __id = "getDefaultInstanceForType.()Lcom/google/protobuf/jpush/MessageLite;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.IMessageLite> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			public override unsafe bool IsInitialized {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableMessage']/method[@name='isInitialized' and count(parameter)=0]"
				[global::Android.Runtime.Register ("isInitialized", "()Z", "GetIsInitializedHandler")]
				get {
					const string __id = "isInitialized.()Z";
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				}
			}

			/// <summary>
			/// Serialized byte size as computed by the Java object on each read.
			/// </summary>
			public override unsafe int SerializedSize {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableMessage']/method[@name='getSerializedSize' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getSerializedSize", "()I", "GetGetSerializedSizeHandler")]
				get {
					const string __id = "getSerializedSize.()I";
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableMessage']/method[@name='newBuilderForType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("newBuilderForType", "()Lcom/google/protobuf/jpush/MessageLite$Builder;", "GetNewBuilderForTypeHandler")]
			public override unsafe global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder NewBuilderForType ()
			{
				// Forwards newBuilderForType and converts the returned builder to
				// IMessageLiteBuilder.
				const string __id = "newBuilderForType.()Lcom/google/protobuf/jpush/MessageLite$Builder;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableMessage']/method[@name='toBuilder' and count(parameter)=0]"
			[global::Android.Runtime.Register ("toBuilder", "()Lcom/google/protobuf/jpush/MessageLite$Builder;", "GetToBuilderHandler")]
			public override unsafe global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder ToBuilder ()
			{
				// Forwards toBuilder with the same conversion as NewBuilderForType.
				const string __id = "toBuilder.()Lcom/google/protobuf/jpush/MessageLite$Builder;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.IMessageLiteBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.ExtendableMessage']/method[@name='writeTo' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.jpush.CodedOutputStream']]"
			[global::Android.Runtime.Register ("writeTo", "(Lcom/google/protobuf/jpush/CodedOutputStream;)V", "GetWriteTo_Lcom_google_protobuf_jpush_CodedOutputStream_Handler")]
			public override unsafe void WriteTo (global::Com.Google.Protobuf.Jpush.CodedOutputStream p0)
			{
				// writeTo writes into the given CodedOutputStream. A null stream is passed as a
				// Java null, and nothing is returned.
				const string __id = "writeTo.(Lcom/google/protobuf/jpush/CodedOutputStream;)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.protobuf.jpush']/interface[@name='GeneratedMessageLite.ExtendableMessageOrBuilder']"
		[global::Android.Runtime.Register ("com/google/protobuf/jpush/GeneratedMessageLite$ExtendableMessageOrBuilder", "", "Com.Google.Protobuf.Jpush.GeneratedMessageLite/IExtendableMessageOrBuilderInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"MessageType extends com.google.protobuf.jpush.GeneratedMessageLite.ExtendableMessage"})]
		public partial interface IExtendableMessageOrBuilder : global::Com.Google.Protobuf.Jpush.IMessageLiteOrBuilder, global::Android.Runtime.IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/interface[@name='GeneratedMessageLite.ExtendableMessageOrBuilder']/method[@name='getExtension' and count(parameter)=2 and parameter[1][@type='com.google.protobuf.jpush.GeneratedMessageLite.GeneratedExtension'] and parameter[2][@type='int']]"
			[global::Android.Runtime.Register ("getExtension", "(Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;I)Ljava/lang/Object;", "GetGetExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_IHandler:Com.Google.Protobuf.Jpush.GeneratedMessageLite/IExtendableMessageOrBuilderInvoker, PrivoTra.Droid-2.5.0")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"Type"})]
			global::Java.Lang.Object GetExtension (global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.GeneratedExtension p0, int p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/interface[@name='GeneratedMessageLite.ExtendableMessageOrBuilder']/method[@name='getExtension' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.jpush.GeneratedMessageLite.GeneratedExtension']]"
			[global::Android.Runtime.Register ("getExtension", "(Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;)Ljava/lang/Object;", "GetGetExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_Handler:Com.Google.Protobuf.Jpush.GeneratedMessageLite/IExtendableMessageOrBuilderInvoker, PrivoTra.Droid-2.5.0")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"Type"})]
			global::Java.Lang.Object GetExtension (global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.GeneratedExtension p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/interface[@name='GeneratedMessageLite.ExtendableMessageOrBuilder']/method[@name='getExtensionCount' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.jpush.GeneratedMessageLite.GeneratedExtension']]"
			[global::Android.Runtime.Register ("getExtensionCount", "(Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;)I", "GetGetExtensionCount_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_Handler:Com.Google.Protobuf.Jpush.GeneratedMessageLite/IExtendableMessageOrBuilderInvoker, PrivoTra.Droid-2.5.0")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"Type"})]
			int GetExtensionCount (global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.GeneratedExtension p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/interface[@name='GeneratedMessageLite.ExtendableMessageOrBuilder']/method[@name='hasExtension' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.jpush.GeneratedMessageLite.GeneratedExtension']]"
			[global::Android.Runtime.Register ("hasExtension", "(Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;)Z", "GetHasExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_Handler:Com.Google.Protobuf.Jpush.GeneratedMessageLite/IExtendableMessageOrBuilderInvoker, PrivoTra.Droid-2.5.0")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"Type"})]
			bool HasExtension (global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.GeneratedExtension p0);

		}

		/// <summary>
		/// Wraps any Java object that implements ExtendableMessageOrBuilder when no more specific
		/// managed type fits. Its calls go through JNIEnv, with method IDs looked up on the
		/// object's own class.
		/// </summary>
		[Register ("com/google/protobuf/jpush/GeneratedMessageLite$ExtendableMessageOrBuilder", DoNotGenerateAcw=true)]
		internal class IExtendableMessageOrBuilderInvoker : global::Java.Lang.Object, global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.IExtendableMessageOrBuilder {
			/// <summary>
			/// Table for the interface type. Here it supplies only java_class_ref and the managed
			/// type; the calls below do not go through it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/protobuf/jpush/GeneratedMessageLite$ExtendableMessageOrBuilder", typeof (IExtendableMessageOrBuilderInvoker));

			/// <summary>
			/// Handle of the Java interface itself, which Validate uses for the instance check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the per-instance class reference and not the interface's, so dispatch is
			/// judged against the wrapped object's concrete Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class. It is set in the constructor
			/// and deleted in Dispose, and every GetMethodID below resolves against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Wraps a handle as the interface; transfer decides who owns the handle afterwards.
			/// </summary>
			public static global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.IExtendableMessageOrBuilder GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.IExtendableMessageOrBuilder> (handle, transfer);
			}

			/// <summary>
			/// Runs as the argument to the base constructor, before anything is wrapped. A handle
			/// whose object does not implement the Java interface is rejected with
			/// InvalidCastException, and the message names its actual class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.protobuf.jpush.GeneratedMessageLite.ExtendableMessageOrBuilder"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes the field, so a second Dispose finds
			/// zero and deletes nothing. It then lets the base class release the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs first through the base call. The body then relies on Handle, which the
			/// base constructor has set.
			/// </summary>
			public IExtendableMessageOrBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that ends with the current JNI frame.
				// It is promoted to a global reference that lasts as long as the wrapper, and the
				// local one is deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate for Java calls that reach a managed implementation of the interface's
			/// getExtension(GeneratedExtension, int).
			/// </summary>
			static Delegate cb_getExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_I;
#pragma warning disable 0169
			static Delegate GetGetExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_IHandler ()
			{
				if (cb_getExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_I == null)
					cb_getExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_I);
				return cb_getExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_I;
			}

			/// <summary>
			/// Java entry point: wraps this and the extension with DoNotTransfer and returns the
			/// value as a new local reference.
			/// </summary>
			static IntPtr n_GetExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.IExtendableMessageOrBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.IExtendableMessageOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.GeneratedExtension p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.GeneratedExtension> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GetExtension (p0, p1));
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID cache: zero until the first call, then reused. Each invoker
			/// looks up its own ID because class_ref can differ from one wrapped object to another.
			/// </summary>
			IntPtr id_getExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_I;
			public unsafe global::Java.Lang.Object GetExtension (global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.GeneratedExtension p0, int p1)
			{
				// Looks up getExtension(GeneratedExtension, int) on the concrete class the first
				// time it is needed.
				if (id_getExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_I == IntPtr.Zero)
					id_getExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_I = JNIEnv.GetMethodID (class_ref, "getExtension", "(Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;I)Ljava/lang/Object;");
				// JValue array for the JNIEnv call style, with two slots: the extension handle,
				// then the index.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1);
				// CallObjectMethod returns a local reference, and TransferLocalRef hands it to the
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallObjectMethod (Handle, id_getExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_I, __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate for Java calls to the single-argument getExtension on a managed
			/// implementation.
			/// </summary>
			static Delegate cb_getExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_;
#pragma warning disable 0169
			static Delegate GetGetExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_Handler ()
			{
				if (cb_getExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_ == null)
					cb_getExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_);
				return cb_getExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_;
			}

			/// <summary>
			/// Wraps both references with DoNotTransfer and returns the value as a new local
			/// reference.
			/// </summary>
			static IntPtr n_GetExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.IExtendableMessageOrBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.IExtendableMessageOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.GeneratedExtension p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.GeneratedExtension> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GetExtension (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// ID cache for the single-argument getExtension; zero means not looked up yet.
			/// </summary>
			IntPtr id_getExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_;
			public unsafe global::Java.Lang.Object GetExtension (global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.GeneratedExtension p0)
			{
				// The descriptor without the int selects the whole-value overload on the concrete
				// class.
				if (id_getExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_ == IntPtr.Zero)
					id_getExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_ = JNIEnv.GetMethodID (class_ref, "getExtension", "(Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;)Ljava/lang/Object;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallObjectMethod (Handle, id_getExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_, __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate for Java calls to getExtensionCount on a managed implementation.
			/// </summary>
			static Delegate cb_getExtensionCount_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_;
#pragma warning disable 0169
			static Delegate GetGetExtensionCount_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_Handler ()
			{
				if (cb_getExtensionCount_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_ == null)
					cb_getExtensionCount_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetExtensionCount_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_);
				return cb_getExtensionCount_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_;
			}

			/// <summary>
			/// Returns the int count to Java directly; no reference conversion is needed.
			/// </summary>
			static int n_GetExtensionCount_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.IExtendableMessageOrBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.IExtendableMessageOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.GeneratedExtension p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.GeneratedExtension> (native_p0, JniHandleOwnership.DoNotTransfer);
				return __this.GetExtensionCount (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// ID cache for getExtensionCount, filled on the first call.
			/// </summary>
			IntPtr id_getExtensionCount_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_;
			public unsafe int GetExtensionCount (global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.GeneratedExtension p0)
			{
				if (id_getExtensionCount_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_ == IntPtr.Zero)
					id_getExtensionCount_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_ = JNIEnv.GetMethodID (class_ref, "getExtensionCount", "(Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;)I");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// CallIntMethod returns the primitive directly, so nothing needs to be wrapped or
				// released.
				return JNIEnv.CallIntMethod (Handle, id_getExtensionCount_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_, __args);
			}

			/// <summary>
			/// Delegate for Java calls to hasExtension on a managed implementation.
			/// </summary>
			static Delegate cb_hasExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_;
#pragma warning disable 0169
			static Delegate GetHasExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_Handler ()
			{
				if (cb_hasExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_ == null)
					cb_hasExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_);
				return cb_hasExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_;
			}

			/// <summary>
			/// Returns the managed boolean to Java unchanged.
			/// </summary>
			static bool n_HasExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.IExtendableMessageOrBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.IExtendableMessageOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.GeneratedExtension p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.GeneratedExtension> (native_p0, JniHandleOwnership.DoNotTransfer);
				return __this.HasExtension (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// ID cache for hasExtension, filled on the first call.
			/// </summary>
			IntPtr id_hasExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_;
			public unsafe bool HasExtension (global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.GeneratedExtension p0)
			{
				if (id_hasExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_ == IntPtr.Zero)
					id_hasExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_ = JNIEnv.GetMethodID (class_ref, "hasExtension", "(Lcom/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// CallBooleanMethod returns Java's boolean directly.
				return JNIEnv.CallBooleanMethod (Handle, id_hasExtension_Lcom_google_protobuf_jpush_GeneratedMessageLite_GeneratedExtension_, __args);
			}

			/// <summary>
			/// Delegate for Java calls to getDefaultInstanceForType on a managed implementation of
			/// the interface.
			/// </summary>
			static Delegate cb_getDefaultInstanceForType;
#pragma warning disable 0169
			static Delegate GetGetDefaultInstanceForTypeHandler ()
			{
				if (cb_getDefaultInstanceForType == null)
					cb_getDefaultInstanceForType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultInstanceForType);
				return cb_getDefaultInstanceForType;
			}

			/// <summary>
			/// Reads the managed DefaultInstanceForType and returns it to Java as a new local
			/// reference.
			/// </summary>
			static IntPtr n_GetDefaultInstanceForType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.IExtendableMessageOrBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.IExtendableMessageOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.DefaultInstanceForType);
			}
#pragma warning restore 0169

			/// <summary>
			/// ID cache for getDefaultInstanceForType, looked up with the descriptor that returns
			/// MessageLite.
			/// </summary>
			IntPtr id_getDefaultInstanceForType;
			public global::Com.Google.Protobuf.Jpush.IMessageLite DefaultInstanceForType {
				get {
					if (id_getDefaultInstanceForType == IntPtr.Zero)
						id_getDefaultInstanceForType = JNIEnv.GetMethodID (class_ref, "getDefaultInstanceForType", "()Lcom/google/protobuf/jpush/MessageLite;");
					// No argument array is needed. The returned local reference is handed to the
					// IMessageLite wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.IMessageLite> (JNIEnv.CallObjectMethod (Handle, id_getDefaultInstanceForType), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate for Java calls to isInitialized on a managed implementation.
			/// </summary>
			static Delegate cb_isInitialized;
#pragma warning disable 0169
			static Delegate GetIsInitializedHandler ()
			{
				if (cb_isInitialized == null)
					cb_isInitialized = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInitialized);
				return cb_isInitialized;
			}

			/// <summary>
			/// Returns the managed IsInitialized value to Java.
			/// </summary>
			static bool n_IsInitialized (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.IExtendableMessageOrBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.GeneratedMessageLite.IExtendableMessageOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsInitialized;
			}
#pragma warning restore 0169

			/// <summary>
			/// ID cache for isInitialized, filled on the first read of the property.
			/// </summary>
			IntPtr id_isInitialized;
			public bool IsInitialized {
				get {
					if (id_isInitialized == IntPtr.Zero)
						id_isInitialized = JNIEnv.GetMethodID (class_ref, "isInitialized", "()Z");
					// Java's isInitialized is called on every read; the result itself is not
					// cached.
					return JNIEnv.CallBooleanMethod (Handle, id_isInitialized);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.GeneratedExtension']"
		[global::Android.Runtime.Register ("com/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"ContainingType extends com.google.protobuf.jpush.MessageLite", "Type"})]
		public sealed partial class GeneratedExtension : global::Java.Lang.Object {
			// GeneratedExtension's table. All three getters below make nonvirtual calls through
			// it, which fits a sealed class.
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/protobuf/jpush/GeneratedMessageLite$GeneratedExtension", typeof (GeneratedExtension));

			// Result of getContainingTypeDefaultInstance. It is typed only as Java.Lang.Object
			// even though the descriptor returns MessageLite, so callers cast it.
			public unsafe global::Java.Lang.Object ContainingTypeDefaultInstance {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.GeneratedExtension']/method[@name='getContainingTypeDefaultInstance' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getContainingTypeDefaultInstance", "()Lcom/google/protobuf/jpush/MessageLite;", "GetGetContainingTypeDefaultInstanceHandler")]
				get {
					const string __id = "getContainingTypeDefaultInstance.()Lcom/google/protobuf/jpush/MessageLite;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Same descriptor return type as the getter above, but this getter converts the result
			// to IMessageLite.
			public unsafe global::Com.Google.Protobuf.Jpush.IMessageLite MessageDefaultInstance {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.GeneratedExtension']/method[@name='getMessageDefaultInstance' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getMessageDefaultInstance", "()Lcom/google/protobuf/jpush/MessageLite;", "GetGetMessageDefaultInstanceHandler")]
				get {
					const string __id = "getMessageDefaultInstance.()Lcom/google/protobuf/jpush/MessageLite;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.IMessageLite> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// The int from getNumber is fetched from Java on every read; nothing is cached on the
			// managed side.
			public unsafe int Number {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.GeneratedExtension']/method[@name='getNumber' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getNumber", "()I", "GetGetNumberHandler")]
				get {
					const string __id = "getNumber.()I";
					return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				}
			}

			// Handle of the GeneratedExtension Java class, owned by the table.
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

			// Internal, so code outside this assembly cannot create a GeneratedExtension, only
			// receive one, for example from NewSingularGeneratedExtension or
			// NewRepeatedGeneratedExtension.
			internal GeneratedExtension (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.SerializedForm']"
		[global::Android.Runtime.Register ("com/google/protobuf/jpush/GeneratedMessageLite$SerializedForm", DoNotGenerateAcw=true)]
		public sealed partial class SerializedForm : global::Java.Lang.Object, global::Java.IO.ISerializable {
			/// <summary>
			/// SerializedForm's peer table. Like the outer class, the class implements
			/// Java.IO.ISerializable.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/protobuf/jpush/GeneratedMessageLite$SerializedForm", typeof (SerializedForm));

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

			/// <summary>
			/// Internal wrapping constructor; managed code only ever receives existing Java
			/// SerializedForm objects.
			/// </summary>
			internal SerializedForm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.jpush']/class[@name='GeneratedMessageLite.SerializedForm']/method[@name='readResolve' and count(parameter)=0]"
			[global::Android.Runtime.Register ("readResolve", "()Ljava/lang/Object;", "")]
			protected unsafe global::Java.Lang.Object ReadResolve ()
			{
				// Java serialization calls readResolve on a deserialized object to choose the
				// object returned in its place. This wrapper calls it nonvirtually on the Java
				// SerializedForm.
				const string __id = "readResolve.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The result comes back as a plain Java.Lang.Object that owns the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

		}
	}

}
