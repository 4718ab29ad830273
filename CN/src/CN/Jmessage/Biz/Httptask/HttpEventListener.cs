/*
 * Exposes a Java class to .NET through a JNI binding whose only member of its own is Instance,
 * which calls the class's static getInstance and wraps the result. Every lookup goes through the
 * shared static _members table, keyed by the Java class name. The threshold members let the
 * runtime tell this wrapper type apart from managed subclasses.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Biz.Httptask {
	/// <java-name>cn/jmessage/biz/httptask/HttpEventListener</java-name>
	[global::Android.Runtime.Register ("cn/jmessage/biz/httptask/HttpEventListener", DoNotGenerateAcw=true)]
	public class HttpEventListener : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/biz/httptask/HttpEventListener", typeof (HttpEventListener));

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
		/// Lets the runtime wrap an existing Java object; transfer says whether this wrapper takes
		/// over the incoming reference.
		/// </summary>
		protected HttpEventListener (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static unsafe global::CN.Jmessage.Biz.Httptask.HttpEventListener Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.biz.httptask']/class[@name='HttpEventListener']/method[@name='getInstance' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInstance", "()Lcn/jmessage/biz/httptask/HttpEventListener;", "")]
			get  {
				const string __id = "getInstance.()Lcn/jmessage/biz/httptask/HttpEventListener;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// The static call takes no arguments, so null is passed. TransferLocalRef
					// hands the returned local reference to GetObject, which releases it after
					// resolving the managed peer.
					return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Biz.Httptask.HttpEventListener> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
