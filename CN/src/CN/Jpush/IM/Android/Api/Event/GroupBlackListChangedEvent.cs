/*
 * Exposes a Java event object, its nested entry class and that class's enum to C# by forwarding
 * each property, method and constructor across JNI through one JniPeerMembers table per class. A
 * C# getter makes a virtual Java call by name and signature, and the returned local reference is
 * wrapped into a managed object or list that takes ownership of it. Calls from Java land in the
 * static n_ methods, which find the managed peer for the Java this and call the C# virtual member,
 * so an override in a managed subclass is what Java sees. Constructors convert their arguments to
 * JNI values, create the Java object, bind its handle to the new C# instance and then release the
 * temporary references.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Event
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupBlackListChangedEvent']"
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/event/GroupBlackListChangedEvent", DoNotGenerateAcw=true)]
	public class GroupBlackListChangedEvent : global::Java.Lang.Object {

		/// <summary>
		/// Lookup table keyed by the Java class name; every call below resolves its member through
		/// it by an id of the form "name.signature", so each id must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/event/GroupBlackListChangedEvent", typeof (GroupBlackListChangedEvent));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same table; the nested types expose
		/// their own class_ref the same way.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared table lets the base Java.Lang.Object route its own calls through
		/// this class's member cache.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this wrapper is bound to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected GroupBlackListChangedEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for the Java-to-managed callback, created on first request and reused after
		/// that.
		/// </summary>
		static Delegate cb_getChangeEntities;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on ChangeEntities, so the runtime finds
		/// it by that name rather than through a direct call.
		/// </summary>
		static Delegate GetGetChangeEntitiesHandler ()
		{
			if (cb_getChangeEntities == null)
				cb_getChangeEntities = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChangeEntities);
			return cb_getChangeEntities;
		}

		/// <summary>
		/// Entry point when Java calls getChangeEntities on an object whose managed peer overrides
		/// ChangeEntities.
		/// </summary>
		static IntPtr n_GetChangeEntities (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI caller; the lookup only finds
			// the managed peer and must not free it.
			global::CN.Jpush.IM.Android.Api.Event.GroupBlackListChangedEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupBlackListChangedEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual property so an override supplies the list, then converts it
			// to a new local reference that Java receives as the return value.
			return global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Event.GroupBlackListChangedEvent.ChangeEntity>.ToLocalJniHandle (__this.ChangeEntities);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupBlackListChangedEvent']/method[@name='getChangeEntities' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Event.GroupBlackListChangedEvent.ChangeEntity> ChangeEntities {
			// The signature "()Ljava/util/List;" means no arguments and a java.util.List result;
			// the third argument names the handler above.
			[Register ("getChangeEntities", "()Ljava/util/List;", "GetGetChangeEntitiesHandler")]
			get {
				const string __id = "getChangeEntities.()Ljava/util/List;";
				try {
					// Virtual dispatch on the Java side, so a Java subclass override of
					// getChangeEntities also takes effect.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the wrapper list,
					// which becomes responsible for releasing it.
					return global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Event.GroupBlackListChangedEvent.ChangeEntity>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazy delegate caching as cb_getChangeEntities, for getGroupID.
		/// </summary>
		static Delegate cb_getGroupID;
#pragma warning disable 0169
		static Delegate GetGetGroupIDHandler ()
		{
			if (cb_getGroupID == null)
				cb_getGroupID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetGroupID);
			return cb_getGroupID;
		}

		/// <summary>
		/// A primitive long return needs no handle conversion, unlike the list callback above.
		/// </summary>
		static long n_GetGroupID (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Event.GroupBlackListChangedEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupBlackListChangedEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GroupID;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupBlackListChangedEvent']/method[@name='getGroupID' and count(parameter)=0]"
		public virtual unsafe long GroupID {
			// In "()J" the J stands for a Java long, matching the C# long that
			// InvokeVirtualInt64Method returns.
			[Register ("getGroupID", "()J", "GetGetGroupIDHandler")]
			get {
				const string __id = "getGroupID.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupBlackListChangedEvent']/constructor[@name='GroupBlackListChangedEvent' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.util.Collection&lt;cn.jpush.im.android.api.event.GroupBlackListChangedEvent.ChangeEntity&gt;']]"
		[Register (".ctor", "(JLjava/util/Collection;)V", "")]
		public unsafe GroupBlackListChangedEvent (long p0, global::System.Collections.Generic.ICollection<global::CN.Jpush.IM.Android.Api.Event.GroupBlackListChangedEvent.ChangeEntity> p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is non-zero here only if a Java peer was attached while the base constructor
			// ran; in that case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed collection into a Java collection and yields a local reference
			// that this constructor owns until the finally block.
			IntPtr native_p1 = global::Android.Runtime.JavaCollection<global::CN.Jpush.IM.Android.Api.Event.GroupBlackListChangedEvent.ChangeEntity>.ToLocalJniHandle (p1);
			try {
				// Arguments go in the order of the Java signature: the long (J) first, then the
				// collection.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Passing the runtime type lets the Java object created match a managed subclass
				// if one is being constructed, not only this class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(JLjava/util/Collection;)V", this.GetType (), __args);
				// Binds the new Java object to this instance and takes over its local reference
				// before FinishCreateInstance, so the peer already exists when construction
				// completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JLjava/util/Collection;)V", this, __args);
			} finally {
				// Frees the temporary collection reference even when construction throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Keeps p1 reachable until the JNI call has returned, so it cannot be collected
				// mid-call.
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupBlackListChangedEvent.ChangeEntity']"
		[global::Android.Runtime.Register ("cn/jpush/im/android/api/event/GroupBlackListChangedEvent$ChangeEntity", DoNotGenerateAcw=true)]
		public class ChangeEntity : global::Java.Lang.Object {


			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupBlackListChangedEvent.ChangeEntity']/method[@name='getCtime' and count(parameter)=0]"
			public virtual unsafe long Ctime {
				// ChangeEntity members use the nested class's own _members table, declared further
				// down, which resolves ids against the $ChangeEntity Java class.
				[Register ("getCtime", "()J", "GetGetCtimeHandler")]
				get {
					const string __id = "getCtime.()J";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupBlackListChangedEvent.ChangeEntity']/method[@name='getOperator' and count(parameter)=0]"
			public virtual unsafe global::CN.Jpush.IM.Android.Api.Model.UserInfo Operator {
				[Register ("getOperator", "()Lcn/jpush/im/android/api/model/UserInfo;", "GetGetOperatorHandler")]
				get {
					const string __id = "getOperator.()Lcn/jpush/im/android/api/model/UserInfo;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Wraps the returned reference as a UserInfo and takes ownership of the
						// local reference.
						return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.UserInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupBlackListChangedEvent.ChangeEntity']/method[@name='getUserInfos' and count(parameter)=0]"
			public virtual unsafe global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.UserInfo> UserInfos {
				[Register ("getUserInfos", "()Ljava/util/List;", "GetGetUserInfosHandler")]
				get {
					const string __id = "getUserInfos.()Ljava/util/List;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Same list wrapping as ChangeEntities, with UserInfo elements.
						return global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Model.UserInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupBlackListChangedEvent.ChangeEntity']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcn/jpush/im/android/api/event/GroupBlackListChangedEvent$ChangeEntity$Type;", "GetGetTypeHandler")]
			public virtual unsafe global::CN.Jpush.IM.Android.Api.Event.GroupBlackListChangedEvent.ChangeEntity.Type GetType ()
			{
				// This method hides System.Object.GetType for ChangeEntity callers and returns the
				// Java enum value instead of a System.Type; code that needs the CLR type must call
				// it through a base reference.
				const string __id = "getType.()Lcn/jpush/im/android/api/event/GroupBlackListChangedEvent$ChangeEntity$Type;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the returned enum object into the managed Type wrapper, taking over
					// the local reference.
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupBlackListChangedEvent.ChangeEntity.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Wrapping constructor for existing Java references, as on the outer class.
			/// </summary>
			protected ChangeEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupBlackListChangedEvent.ChangeEntity']/constructor[@name='GroupBlackListChangedEvent.ChangeEntity' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='cn.jpush.im.android.api.event.GroupBlackListChangedEvent.ChangeEntity.Type'] and parameter[3][@type='java.util.List&lt;java.lang.Long&gt;'] and parameter[4][@type='long']]"
			[Register (".ctor", "(JLcn/jpush/im/android/api/event/GroupBlackListChangedEvent$ChangeEntity$Type;Ljava/util/List;J)V", "")]
			public unsafe ChangeEntity (long p0, global::CN.Jpush.IM.Android.Api.Event.GroupBlackListChangedEvent.ChangeEntity.Type p1, global::System.Collections.Generic.IList<global::Java.Lang.Long> p2, long p3)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the outer constructor when a peer is already attached.
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_p2 = global::Android.Runtime.JavaList<global::Java.Lang.Long>.ToLocalJniHandle (p2);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (p0);
					// A null enum argument is passed as a null Java reference instead of
					// dereferencing p1; its handle is borrowed, so nothing needs freeing for it.
					__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					__args [2] = new JniArgumentValue (native_p2);
					__args [3] = new JniArgumentValue (p3);
					// base.GetType() is used because GetType on this class returns the Java enum;
					// the base call yields the runtime System.Type needed here.
					var __r = _members.InstanceMethods.StartCreateInstance ("(JLcn/jpush/im/android/api/event/GroupBlackListChangedEvent$ChangeEntity$Type;Ljava/util/List;J)V", base.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(JLcn/jpush/im/android/api/event/GroupBlackListChangedEvent$ChangeEntity$Type;Ljava/util/List;J)V", this, __args);
				} finally {
					// Only native_p2 was created here; p1's handle belongs to its wrapper, which
					// is kept alive instead.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
					global::System.GC.KeepAlive (p1);
					global::System.GC.KeepAlive (p2);
				}
			}

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ChangeEntity); }
			}

			/// <summary>
			/// Ctime, Operator, UserInfos and GetType use the same callback pattern as the outer
			/// class: a cached delegate, a connector named in Register and an n_ method that calls
			/// the managed member.
			/// </summary>
			static Delegate cb_getCtime;
#pragma warning disable 0169
			static Delegate GetGetCtimeHandler ()
			{
				if (cb_getCtime == null)
					cb_getCtime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCtime);
				return cb_getCtime;
			}

			static long n_GetCtime (IntPtr jnienv, IntPtr native__this)
			{
				global::CN.Jpush.IM.Android.Api.Event.GroupBlackListChangedEvent.ChangeEntity __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupBlackListChangedEvent.ChangeEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Ctime;
			}
#pragma warning restore 0169

			static Delegate cb_getOperator;
#pragma warning disable 0169
			static Delegate GetGetOperatorHandler ()
			{
				if (cb_getOperator == null)
					cb_getOperator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOperator);
				return cb_getOperator;
			}

			static IntPtr n_GetOperator (IntPtr jnienv, IntPtr native__this)
			{
				global::CN.Jpush.IM.Android.Api.Event.GroupBlackListChangedEvent.ChangeEntity __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupBlackListChangedEvent.ChangeEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Converts the managed UserInfo back to a local reference for Java to receive.
				return JNIEnv.ToLocalJniHandle (__this.Operator);
			}
#pragma warning restore 0169

			static Delegate cb_getUserInfos;
#pragma warning disable 0169
			static Delegate GetGetUserInfosHandler ()
			{
				if (cb_getUserInfos == null)
					cb_getUserInfos = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserInfos);
				return cb_getUserInfos;
			}

			static IntPtr n_GetUserInfos (IntPtr jnienv, IntPtr native__this)
			{
				global::CN.Jpush.IM.Android.Api.Event.GroupBlackListChangedEvent.ChangeEntity __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupBlackListChangedEvent.ChangeEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Same list-to-handle conversion as the outer n_GetChangeEntities, for UserInfo
				// elements.
				return global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Model.UserInfo>.ToLocalJniHandle (__this.UserInfos);
			}
#pragma warning restore 0169
			static Delegate cb_getType;
#pragma warning disable 0169
			static Delegate GetGetTypeHandler ()
			{
				if (cb_getType == null)
					cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
				return cb_getType;
			}

			static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
			{
				global::CN.Jpush.IM.Android.Api.Event.GroupBlackListChangedEvent.ChangeEntity __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupBlackListChangedEvent.ChangeEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Here __this is a ChangeEntity, so GetType() resolves to the Java-bound method
				// returning the enum, not to System.Object.GetType.
				return JNIEnv.ToLocalJniHandle (__this.GetType ());
			}
#pragma warning restore 0169
			/// <summary>
			/// Declared after its first uses in the class body; the static initializer still runs
			/// before any member reads it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/event/GroupBlackListChangedEvent$ChangeEntity", typeof (ChangeEntity));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupBlackListChangedEvent.ChangeEntity.Type']"
			[global::Android.Runtime.Register ("cn/jpush/im/android/api/event/GroupBlackListChangedEvent$ChangeEntity$Type", DoNotGenerateAcw=true)]
			public sealed class Type : global::Java.Lang.Enum {
				/// <summary>
				/// Table for the enum class; the enum constants are read from its static fields.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/event/GroupBlackListChangedEvent$ChangeEntity$Type", typeof (Type));

				/// <summary>
				/// Each read looks up the Java static field by its Java name and enum signature;
				/// the id keeps the Java spelling, not the C# property name.
				/// </summary>
				[global::Android.Runtime.Register ("users_added_into_blackList")] public static global::CN.Jpush.IM.Android.Api.Event.GroupBlackListChangedEvent.ChangeEntity.Type UsersAddedIntoBlackList {
					get {
						const string __id = "users_added_into_blackList.Lcn/jpush/im/android/api/event/GroupBlackListChangedEvent$ChangeEntity$Type;";

						// GetObjectValue returns a local reference that the GetObject call below
						// takes ownership of.
						var __v = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupBlackListChangedEvent.ChangeEntity.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Second constant, read the same way as UsersAddedIntoBlackList.
				/// </summary>
				[global::Android.Runtime.Register ("users_deleted_from_blackList")] public static global::CN.Jpush.IM.Android.Api.Event.GroupBlackListChangedEvent.ChangeEntity.Type UsersDeletedFromBlackList {
					get {
						const string __id = "users_deleted_from_blackList.Lcn/jpush/im/android/api/event/GroupBlackListChangedEvent$ChangeEntity$Type;";

						var __v = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupBlackListChangedEvent.ChangeEntity.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}
				internal static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (Type); }
				}

				/// <summary>
				/// Internal, so only binding code wraps Java enum references; C# callers reach
				/// values through the static properties, ValueOf or Values.
				/// </summary>
				internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupBlackListChangedEvent.ChangeEntity.Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("valueOf", "(Ljava/lang/String;)Lcn/jpush/im/android/api/event/GroupBlackListChangedEvent$ChangeEntity$Type;", "")]
				public static unsafe global::CN.Jpush.IM.Android.Api.Event.GroupBlackListChangedEvent.ChangeEntity.Type ValueOf (string p0)
				{
					// Creates a local Java string for the name; it is released in finally whether
					// or not valueOf succeeds.
					IntPtr native_p0 = JNIEnv.NewString (p0);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_p0);
						// Java's Enum.valueOf matches the constant name exactly and
						// case-sensitively: "users_added_into_blackList" resolves, while the C#
						// name "UsersAddedIntoBlackList" makes the Java call throw
						// IllegalArgumentException.
						var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcn/jpush/im/android/api/event/GroupBlackListChangedEvent$ChangeEntity$Type;", __args);
						return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupBlackListChangedEvent.ChangeEntity.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupBlackListChangedEvent.ChangeEntity.Type']/method[@name='values' and count(parameter)=0]"
				[Register ("values", "()[Lcn/jpush/im/android/api/event/GroupBlackListChangedEvent$ChangeEntity$Type;", "")]
				public static unsafe global::CN.Jpush.IM.Android.Api.Event.GroupBlackListChangedEvent.ChangeEntity.Type[] Values ()
				{
					try {
						// Java's values() returns a new array holding every constant in
						// declaration order.
						var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcn/jpush/im/android/api/event/GroupBlackListChangedEvent$ChangeEntity$Type;", null);
						// Builds a managed Type array from the returned Java array and takes
						// ownership of the array reference.
						return (global::CN.Jpush.IM.Android.Api.Event.GroupBlackListChangedEvent.ChangeEntity.Type[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CN.Jpush.IM.Android.Api.Event.GroupBlackListChangedEvent.ChangeEntity.Type));
					} finally {
					}
				}

			}

		}

	}
}
