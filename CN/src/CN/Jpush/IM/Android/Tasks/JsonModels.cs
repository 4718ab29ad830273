/*
 * Wraps a Java class and four of its nested classes as managed types, so code here can create them
 * and read or write their Java fields and methods over JNI. Each type keeps one static member
 * table keyed by its Java class name. Every property and constructor looks up its field or method
 * in that table by a "name.descriptor" string, then reads, writes or invokes it on the Java object
 * behind Handle. ContactInfoEntity, NewOwnerDescription and ReadCntUpdateEntity expose only
 * fields. ReadReceiptEntity also exposes methods that Java can call back into when a managed
 * subclass overrides them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Tasks {
	/// <java-name>
	/// cn/jpush/im/android/tasks/JsonModels
	/// </java-name>
	[global::Android.Runtime.Register ("cn/jpush/im/android/tasks/JsonModels", DoNotGenerateAcw=true)]
	public unsafe class JsonModels : global::Java.Lang.Object {

		/// <summary>
		/// Shared by all instances of the outer class; it resolves and caches the Java class and
		/// member handles for "cn/jpush/im/android/tasks/JsonModels", so each lookup is done once
		/// rather than on every call.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("cn/jpush/im/android/tasks/JsonModels", typeof (JsonModels));
		/// <summary>
		/// Raw handle of the Java class, read from the member table; `new` hides the base class's
		/// class_ref so this type reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base wrapper at this type's member table, so inherited calls resolve against
		/// this Java class rather than a parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are the Java class and managed type the runtime pairs
		/// with this wrapper; both come from the same member table, so they stay in step.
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
		/// Used when an existing Java object is wrapped rather than created; `transfer` says
		/// whether this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected JsonModels (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public JsonModels ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{

			// A nonzero handle means a Java object is already attached to this wrapper, so
			// creating a second one must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Creation is split into two steps with SetHandle between them. The first step yields
			// the new object's local reference. SetHandle makes this wrapper own it, and
			// TransferLocalRef releases the local reference once it is kept. Only then is creation
			// finished, so the wrapper is bound before the Java constructor completes. "()V"
			// selects the no-argument Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		/// <java-name>
		/// cn/jpush/im/android/tasks/JsonModels$ContactInfoEntity
		/// </java-name>
		[global::Android.Runtime.Register ("cn/jpush/im/android/tasks/JsonModels$ContactInfoEntity", DoNotGenerateAcw=true)]
		public class ContactInfoEntity : global::Java.Lang.Object {

			/// <java-name>
			/// memo_name
			/// </java-name>
			[global::Android.Runtime.Register ("memo_name")]
			public string MemoName {
				get {
					// The field read returns a local reference; GetString copies it into a .NET
					// string and, because of TransferLocalRef, releases that reference. A Java
					// null field comes back as null.
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("memo_name.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// NewString makes a Java string as a local reference; a null value gives a
					// zero handle, which stores Java null in the field.
					IntPtr native_MemoName = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						// The reference is wrapped with type Invalid only to carry the raw
						// pointer; ownership stays with native_MemoName, which the finally block
						// frees after the field write.
						_members.InstanceFields.SetValue ("memo_name.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_MemoName, JniObjectReferenceType.Invalid));
					} finally {
						// Freed even if the write throws, so repeated sets do not fill up the
						// local reference table.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_MemoName);
					}
				}
			}

			/// <summary>
			/// Member table for the nested Java class; the "$" is how JNI names a nested class, and
			/// the field keys below resolve only against this class.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("cn/jpush/im/android/tasks/JsonModels$ContactInfoEntity", typeof (JsonModels.ContactInfoEntity));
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
			/// Same wrapping constructor as the outer class, for an existing ContactInfoEntity Java
			/// object.
			/// </summary>
			protected ContactInfoEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <java-name>
			/// &lt;init&gt;
			/// </java-name>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public ContactInfoEntity ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{

				// Same guard and two-step creation as the outer constructor, applied to the nested
				// class.
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <java-name>
			/// memo_others
			/// </java-name>
			[global::Android.Runtime.Register ("memo_others")]
			public string MemoOthers {
				get {
					// Same pattern as MemoName: the local reference becomes a .NET string and is
					// released, and a Java null becomes null.
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("memo_others.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// As in MemoName, a null value stores Java null, and the local reference is
					// freed in finally.
					IntPtr native_MemoOthers = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("memo_others.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_MemoOthers, JniObjectReferenceType.Invalid));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_MemoOthers);
					}
				}
			}
		}


		/// <java-name>
		/// cn/jpush/im/android/tasks/JsonModels$NewOwnerDescription
		/// </java-name>
		[global::Android.Runtime.Register ("cn/jpush/im/android/tasks/JsonModels$NewOwnerDescription", DoNotGenerateAcw=true)]
		public class NewOwnerDescription : global::Java.Lang.Object {

			/// <java-name>
			/// new_owner
			/// </java-name>
			[global::Android.Runtime.Register ("new_owner")]
			public global::Java.Lang.Number NewOwner {
				get {
					// GetObject returns the managed wrapper for the stored number, or null when
					// the field is Java null; TransferLocalRef lets it release the local reference
					// from the read.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (_members.InstanceFields.GetObjectValue ("new_owner.Ljava/lang/Number;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// ToLocalJniHandle gives a fresh local reference to value's Java object (zero
					// for null), so the finally block can delete it without affecting value
					// itself.
					IntPtr native_NewOwner = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("new_owner.Ljava/lang/Number;", this, new global::Java.Interop.JniObjectReference (native_NewOwner, JniObjectReferenceType.Invalid));
					} finally {
						JNIEnv.DeleteLocalRef (native_NewOwner);
					}
				}
			}

			/// <summary>
			/// Member table for NewOwnerDescription; its only field is looked up under
			/// "new_owner.Ljava/lang/Number;".
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("cn/jpush/im/android/tasks/JsonModels$NewOwnerDescription", typeof (JsonModels.NewOwnerDescription));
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

			protected NewOwnerDescription (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <java-name>
			/// &lt;init&gt;
			/// </java-name>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public NewOwnerDescription ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{

				// Same guard and two-step creation as the outer class.
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}


		/// <java-name>
		/// cn/jpush/im/android/tasks/JsonModels$ReadCntUpdateEntity
		/// </java-name>
		[global::Android.Runtime.Register ("cn/jpush/im/android/tasks/JsonModels$ReadCntUpdateEntity", DoNotGenerateAcw=true)]
		public class ReadCntUpdateEntity : global::Java.Lang.Object {

			/// <java-name>
			/// mTime
			/// </java-name>
			[global::Android.Runtime.Register ("mTime")]
			public long MTime {
				get {
					// "J" is the JNI descriptor for long and "I" is the descriptor for int.
					// Primitive fields are copied by value, so unlike the string fields there is
					// no reference to create or free.
					return _members.InstanceFields.GetInt64Value ("mTime.J", this);
				}
				set {
					_members.InstanceFields.SetValue ("mTime.J", this, value);
				}
			}

			/// <java-name>
			/// target
			/// </java-name>
			[global::Android.Runtime.Register ("target")]
			public long Target {
				get {
					// Same 64-bit access for target; the key must match the Java field's name and
					// type exactly, or the lookup fails.
					return _members.InstanceFields.GetInt64Value ("target.J", this);
				}
				set {
					_members.InstanceFields.SetValue ("target.J", this, value);
				}
			}

			/// <java-name>
			/// type
			/// </java-name>
			[global::Android.Runtime.Register ("type")]
			public int Type {
				get {
					// Reads the 32-bit Java int field "type"; the setter writes through the same
					// key.
					return _members.InstanceFields.GetInt32Value ("type.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("type.I", this, value);
				}
			}

			/// <summary>
			/// Member table for ReadCntUpdateEntity. It is separate from ReadReceiptEntity's table,
			/// so their identically named target and type fields resolve against different Java
			/// classes.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("cn/jpush/im/android/tasks/JsonModels$ReadCntUpdateEntity", typeof (JsonModels.ReadCntUpdateEntity));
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

			protected ReadCntUpdateEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <java-name>
			/// &lt;init&gt;
			/// </java-name>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public ReadCntUpdateEntity ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{

				// Same guard and two-step creation as above.
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}


		/// <java-name>
		/// cn/jpush/im/android/tasks/JsonModels$ReadReceiptEntity
		/// </java-name>
		[global::Android.Runtime.Register ("cn/jpush/im/android/tasks/JsonModels$ReadReceiptEntity", DoNotGenerateAcw=true)]
		public class ReadReceiptEntity : global::Java.Lang.Object {

			/// <summary>
			/// Member table for ReadReceiptEntity, used for its fields and also for the getMsgIds,
			/// setMsgIds and addToMsgIdList method lookups.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("cn/jpush/im/android/tasks/JsonModels$ReadReceiptEntity", typeof (JsonModels.ReadReceiptEntity));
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

			protected ReadReceiptEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <java-name>
			/// &lt;init&gt;
			/// </java-name>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public ReadReceiptEntity ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{

				// Same guard and two-step creation as above.
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <java-name>
			/// getMsgIds / setMsgIds
			/// </java-name>
			public virtual unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Long> MsgIds {
				// The Register attribute names the Java getter and GetGetMsgIdsHandler, which the
				// runtime uses to route Java calls to a managed override of this property.
				[global::Android.Runtime.Register ("getMsgIds", "()Ljava/util/Set;", "GetGetMsgIdsHandler")]
				get {
					const string __id = "getMsgIds.()Ljava/util/Set;";
					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
						// Calls getMsgIds virtually with no arguments. The returned java.util.Set
						// arrives as a local reference, which JavaSet.FromJniHandle wraps as a
						// collection of Java Long values and, with TransferLocalRef, takes over.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return global::Android.Runtime.JavaSet<global::Java.Lang.Long>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[global::Android.Runtime.Register ("setMsgIds", "(Ljava/util/Collection;)V", "GetSetMsgIds_Ljava_util_Collection_Handler")]
				set {
					const string __id = "setMsgIds.(Ljava/util/Collection;)V";
					// Converts the managed collection to a Java collection handle for setMsgIds;
					// that local reference is deleted in finally whether or not the call throws.
					IntPtr native_value = global::Android.Runtime.JavaCollection<global::Java.Lang.Long>.ToLocalJniHandle (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169

			/// <summary>
			/// Cached delegate for the Java-to-managed getMsgIds path; GetGetMsgIdsHandler creates
			/// it once and then reuses it.
			/// </summary>
			static Delegate cb_getMsgIds;
#pragma warning restore 0169

			/// <summary>
			/// Runs when Java calls getMsgIds on an object whose managed peer overrides MsgIds. It
			/// finds the peer with DoNotTransfer, since Java owns native__this, then reads the
			/// managed property. The result goes back to Java as a new local reference.
			/// </summary>
			static IntPtr n_GetMsgIds (IntPtr jnienv, IntPtr native__this)
			{
				global::CN.Jpush.IM.Android.Tasks.JsonModels.ReadReceiptEntity __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Tasks.JsonModels.ReadReceiptEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JavaSet<Java.Lang.Long>.ToLocalJniHandle (__this.MsgIds);
			}
#pragma warning disable 0169
			/// <summary>
			/// Lazily builds the JNI-callable delegate; JNINativeWrapper.CreateDelegate wraps the
			/// callback so managed exceptions are handled at the JNI boundary instead of escaping
			/// into native code.
			/// </summary>
			static Delegate GetGetMsgIdsHandler ()
			{
				if (cb_getMsgIds == null)
					cb_getMsgIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMsgIds);
				return cb_getMsgIds;
			}
#pragma warning restore 0169

#pragma warning disable 0169

			/// <summary>
			/// Cached delegate for the setMsgIds callback, built on first request.
			/// </summary>
			static Delegate cb_setMsgIds_Ljava_util_Collection_;
#pragma warning restore 0169

			/// <summary>
			/// Java-to-managed setter. It wraps the Java collection without taking ownership,
			/// because that reference belongs to the Java caller, then assigns it through the
			/// managed property.
			/// </summary>
			static void n_SetMsgIds_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CN.Jpush.IM.Android.Tasks.JsonModels.ReadReceiptEntity __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Tasks.JsonModels.ReadReceiptEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.ICollection<global::Java.Lang.Long> value = global::Android.Runtime.JavaCollection<global::Java.Lang.Long>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.MsgIds = value;
			}
#pragma warning disable 0169
			/// <summary>
			/// Same lazy create-and-cache step, here for the setter callback.
			/// </summary>
			static Delegate GetSetMsgIds_Ljava_util_Collection_Handler ()
			{
				if (cb_setMsgIds_Ljava_util_Collection_ == null)
					cb_setMsgIds_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMsgIds_Ljava_util_Collection_);
				return cb_setMsgIds_Ljava_util_Collection_;
			}
#pragma warning restore 0169

			/// <java-name>
			/// addToMsgIdList
			/// </java-name>
			[global::Android.Runtime.Register ("addToMsgIdList", "(Ljava/util/Collection;)V", "GetAddToMsgIdList_Ljava_util_Collection_Handler")]
			public virtual unsafe void AddToMsgIdList (global::System.Collections.Generic.ICollection<global::Java.Lang.Long> p0)
			{
				// Hands a collection of Java Long values to the Java addToMsgIdList method; like
				// the setter, it converts the collection to a local handle and frees it in
				// finally.
				const string __id = "addToMsgIdList.(Ljava/util/Collection;)V";
				IntPtr native_p0 = global::Android.Runtime.JavaCollection<global::Java.Lang.Long>.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169

			/// <summary>
			/// Cached delegate for the addToMsgIdList callback.
			/// </summary>
			static Delegate cb_addToMsgIdList_Ljava_util_Collection_;
#pragma warning restore 0169

			/// <summary>
			/// Runs when Java invokes addToMsgIdList on an object whose managed peer overrides
			/// AddToMsgIdList; the collection is wrapped with DoNotTransfer and passed on.
			/// </summary>
			static void n_AddToMsgIdList_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CN.Jpush.IM.Android.Tasks.JsonModels.ReadReceiptEntity __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Tasks.JsonModels.ReadReceiptEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.ICollection<global::Java.Lang.Long> p0 = global::Android.Runtime.JavaCollection<global::Java.Lang.Long>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.AddToMsgIdList (p0);
			}
#pragma warning disable 0169
			/// <summary>
			/// Builds the addToMsgIdList delegate on first use and returns the cached one
			/// afterwards.
			/// </summary>
			static Delegate GetAddToMsgIdList_Ljava_util_Collection_Handler ()
			{
				if (cb_addToMsgIdList_Ljava_util_Collection_ == null)
					cb_addToMsgIdList_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddToMsgIdList_Ljava_util_Collection_);
				return cb_addToMsgIdList_Ljava_util_Collection_;
			}
#pragma warning restore 0169

			/// <java-name>
			/// target
			/// </java-name>
			[global::Android.Runtime.Register ("target")]
			public long Target {
				get {
					// Uses this class's own table, so "target.J" resolves on ReadReceiptEntity,
					// not on ReadCntUpdateEntity.
					return _members.InstanceFields.GetInt64Value ("target.J", this);
				}
				set {
					_members.InstanceFields.SetValue ("target.J", this, value);
				}
			}

			/// <java-name>
			/// type
			/// </java-name>
			[global::Android.Runtime.Register ("type")]
			public int Type {
				get {
					// Reads the 32-bit "type" field of ReadReceiptEntity; the setter writes
					// through the same key.
					return _members.InstanceFields.GetInt32Value ("type.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("type.I", this, value);
				}
			}
		}
	}
}
