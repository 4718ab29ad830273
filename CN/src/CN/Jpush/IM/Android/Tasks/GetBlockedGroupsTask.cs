/*
 * Binds a Java task class that is built from a group-info-list callback and a boolean flag, along
 * with its nested ShieldingEntity class. Each type looks up its Java class by JNI name in its own
 * static member table, which its handle, threshold and member-lookup properties all read. The
 * public constructor marshals the callback and flag into JNI arguments, has the Java object
 * created, and binds the returned reference to this peer. The protected constructors only wrap
 * Java objects that already exist.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Tasks {
    [global::Android.Runtime.RegisterAttribute("cn/jpush/im/android/tasks/GetBlockedGroupsTask", DoNotGenerateAcw=true)]
    public partial class GetBlockedGroupsTask : global::CN.Jpush.IM.Android.Tasks.AbstractTask {
        // Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.tasks']/class[@name='GetBlockedGroupsTask']"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "jnimember:cn.jpush.im.android.tasks.GetBlockedGroupsTask")]
        internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("cn/jpush/im/android/tasks/GetBlockedGroupsTask", typeof (GetBlockedGroupsTask));
        /// <summary>
        /// Handle of the Java class that _members resolved; ThresholdClass returns the same value.
        /// </summary>
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "jnimember:cn.jpush.im.android.tasks.GetBlockedGroupsTask")]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }
        /// <summary>
        /// Together with ThresholdType, this marks the level where these bindings apply. Instances
        /// of managed subclasses get virtual dispatch so their overrides are called.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "jnimember:cn.jpush.im.android.tasks.GetBlockedGroupsTask")]
        protected override nint ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "jnimember:cn.jpush.im.android.tasks.GetBlockedGroupsTask")]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object. transfer decides whether this peer takes ownership of
        /// javaReference.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "jnimember:cn.jpush.im.android.tasks.GetBlockedGroupsTask")]
        protected GetBlockedGroupsTask (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.tasks']/class[@name='GetBlockedGroupsTask']/constructor[@name='GetBlockedGroupsTask' and count(parameter)=2 and parameter[1][@type='cn.jpush.im.android.api.callback.GetGroupInfoListCallback'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Lcn/jpush/im/android/api/callback/GetGroupInfoListCallback;Z)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "jnimember:cn.jpush.im.android.tasks.GetBlockedGroupsTask.new")]
		public unsafe GetBlockedGroupsTask (global::CN.Jpush.IM.Android.Api.Callback.GetGroupInfoListCallback p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// For a new peer, the base call leaves Handle at zero. A nonzero handle means the
			// runtime is already binding this peer to a Java object, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor: one callback object (L…;) and one boolean
			// (Z), returning void. It must match the Java side exactly, or the constructor lookup
			// fails.
			const string __id = "(Lcn/jpush/im/android/api/callback/GetGroupInfoListCallback;Z)V";
			try {
				// Two argument slots on the stack, in the order the signature lists them. They
				// only need to live for the two create calls below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null callback becomes IntPtr.Zero, which Java receives as null. Otherwise the
				// callback's own Java handle is passed.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0)?.Handle ?? IntPtr.Zero);
				// The bool is passed as a JNI boolean, matching the Z in the signature.
				__args [1] = new JniArgumentValue (p1);
				// Starts creating the Java object. this.GetType() lets the runtime choose the Java
				// class for this managed type, and __r holds a local reference to the new object.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				// Hands the local reference to this peer, which takes ownership of it. This comes
				// before FinishCreateInstance, so the peer is already bound when construction
				// completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments. __id and __args
				// must stay unchanged between the start and finish calls.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "jnimember:cn.jpush.im.android.tasks.GetBlockedGroupsTask.ShieldingEntity")]
		[global::Android.Runtime.Register ("cn/jpush/im/android/tasks/GetBlockedGroupsTask$ShieldingEntity", DoNotGenerateAcw=true)]
		public partial class ShieldingEntity : global::Java.Lang.Object {
			// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.tasks']/class[@name='GetBlockedGroupsTask']/class[@name='ShieldingEntity']"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "jnimember:cn.jpush.im.android.tasks.GetBlockedGroupsTask.ShieldingEntity")]
			internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("cn/jpush/im/android/tasks/GetBlockedGroupsTask$ShieldingEntity", typeof (ShieldingEntity));
			/// <summary>
			/// The $ in the JNI name marks ShieldingEntity as a class nested inside the Java task.
			/// ThresholdClass returns this same handle.
			/// </summary>
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "jnimember:cn.jpush.im.android.tasks.GetBlockedGroupsTask.ShieldingEntity")]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "jnimember:cn.jpush.im.android.tasks.GetBlockedGroupsTask.ShieldingEntity")]
			protected override nint ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			/// <summary>
			/// ThresholdType is the managed type bound to the nested Java class. Subclass instances
			/// get virtual dispatch.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "jnimember:cn.jpush.im.android.tasks.GetBlockedGroupsTask.ShieldingEntity")]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Wraps an existing Java ShieldingEntity. There is no constructor here that creates
			/// one from managed code, so instances only come from Java.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "jnimember:cn.jpush.im.android.tasks.GetBlockedGroupsTask.ShieldingEntity")]
			protected ShieldingEntity (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
