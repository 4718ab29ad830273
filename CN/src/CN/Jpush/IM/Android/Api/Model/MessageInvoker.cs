/*
 * Lets managed code drive a Java `cn/jpush/im/android/api/model/Message` object that it only holds
 * by a JNI handle, by implementing every abstract `Message` member shown as a call into the Java
 * method with the matching JNI signature. Each member builds a "name.signature" key and passes it
 * with `this` to the shared static `_members`, which finds the Java method and invokes it on the
 * wrapped instance. Any result is then turned into a managed value or wrapper. Callback arguments
 * travel as raw handles and are kept reachable until the Java call returns.
 */
namespace CN.Jpush.IM.Android.Api.Model
{
	/// <summary>
	/// `Register` binds this type to the Java class name. `DoNotGenerateAcw = true` stops a Java
	/// callable wrapper class from being emitted for it, so it only ever wraps Java objects created
	/// elsewhere.
	/// </summary>
	[global::Android.Runtime.Register("cn/jpush/im/android/api/model/Message", DoNotGenerateAcw = true)]
	internal class MessageInvoker : Message
	{
		/// <summary>
		/// A single static instance shared by all `MessageInvoker` objects. It resolves the
		/// "name.signature" keys used below against the Java class and caches the lookups, so
		/// repeated calls skip the JNI search.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("cn/jpush/im/android/api/model/Message", typeof(MessageInvoker));

		/// <summary>
		/// Created from an existing Java reference. `transfer` tells the base class whether to
		/// adopt, copy or leave the incoming handle, so a wrong value either leaks the reference or
		/// frees one still in use.
		/// </summary>
		public MessageInvoker(global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		/// <summary>
		/// Returning `_members` here points every instance-method lookup made through the base
		/// class at the Java `Message` class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// Reports `MessageInvoker` itself as the managed peer type, which the runtime compares
		/// against the object's actual type when deciding how to dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::System.String FromAppKey
		{
			[global::Android.Runtime.Register("getFromAppKey", "()Ljava/lang/String;", "GetGetFromAppKeyHandler")]
			get
			{
				// The key must match the Java method name and JNI descriptor exactly: here no
				// parameters and a `java.lang.String` result. A mismatch is only found when the
				// lookup runs, not at build time.
				const string __id = "getFromAppKey.()Ljava/lang/String;";
				try
				{
					// `null` is passed as the argument pointer because the Java method takes no
					// parameters. The abstract (virtual) call means the concrete Java subclass's
					// implementation runs.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
					// `TransferLocalRef` hands the returned local reference to the string
					// conversion, which releases it after copying. Without it, each read would
					// leave a local reference behind.
					return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		public override unsafe global::CN.Jpush.IM.Android.Api.Model.UserInfo FromUser
		{
			[global::Android.Runtime.Register("getFromUser", "()Lcn/jpush/im/android/api/model/UserInfo;", "GetGetFromUserHandler")]
			get
			{
				const string __id = "getFromUser.()Lcn/jpush/im/android/api/model/UserInfo;";
				try
				{
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
					// Wraps the returned Java `UserInfo` in its managed type, taking over the
					// local reference in the same way as the string getters do.
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.UserInfo>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		public override unsafe global::System.Boolean IsAtAll
		{
			[global::Android.Runtime.Register("isAtAll", "()Z", "GetIsAtAllHandler")]
			get
			{
				const string __id = "isAtAll.()Z";
				try
				{
					// A JNI `Z` result arrives as a plain bool, so there is no reference to
					// release.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
					return __rm;
				}
				finally
				{
				}
			}
		}

		public override unsafe global::System.Boolean IsAtMe
		{
			[global::Android.Runtime.Register("isAtMe", "()Z", "GetIsAtMeHandler")]
			get
			{
				const string __id = "isAtMe.()Z";
				try
				{
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
					return __rm;
				}
				finally
				{
				}
			}
		}

		public override unsafe global::System.Boolean IsContentDownloadProgressCallbackExists
		{
			[global::Android.Runtime.Register("isContentDownloadProgressCallbackExists", "()Z", "GetIsContentDownloadProgressCallbackExistsHandler")]
			get
			{
				const string __id = "isContentDownloadProgressCallbackExists.()Z";
				try
				{
					// Same pattern as `IsAtMe`, only the method key differs.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
					return __rm;
				}
				finally
				{
				}
			}
		}

		public override unsafe global::System.Boolean IsContentUploadProgressCallbackExists
		{
			[global::Android.Runtime.Register("isContentUploadProgressCallbackExists", "()Z", "GetIsContentUploadProgressCallbackExistsHandler")]
			get
			{
				const string __id = "isContentUploadProgressCallbackExists.()Z";
				try
				{
					// Same pattern again, for the upload-progress query.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
					return __rm;
				}
				finally
				{
				}
			}
		}

		public override unsafe global::System.Boolean IsSendCompleteCallbackExists
		{
			[global::Android.Runtime.Register("isSendCompleteCallbackExists", "()Z", "GetIsSendCompleteCallbackExistsHandler")]
			get
			{
				const string __id = "isSendCompleteCallbackExists.()Z";
				try
				{
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
					return __rm;
				}
				finally
				{
				}
			}
		}

		public override unsafe global::System.String TargetAppKey
		{
			[global::Android.Runtime.Register("getTargetAppKey", "()Ljava/lang/String;", "GetGetTargetAppKeyHandler")]
			get
			{
				const string __id = "getTargetAppKey.()Ljava/lang/String;";
				try
				{
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
					// Converts and frees the returned reference exactly like `FromAppKey`.
					return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// `Obsolete` only makes callers get a compiler warning. The getter below still forwards to
		/// `getTargetID` as usual.
		/// </summary>
		[global::System.Obsolete(@"deprecated")]
		public override unsafe global::System.String TargetID
		{
			[global::Android.Runtime.Register("getTargetID", "()Ljava/lang/String;", "GetGetTargetIDHandler")]
			get
			{
				const string __id = "getTargetID.()Ljava/lang/String;";
				try
				{
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		[global::System.Obsolete(@"deprecated")]
		public override unsafe global::System.String TargetName
		{
			[global::Android.Runtime.Register("getTargetName", "()Ljava/lang/String;", "GetGetTargetNameHandler")]
			get
			{
				const string __id = "getTargetName.()Ljava/lang/String;";
				try
				{
					// Same string marshalling as `TargetID`.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		public override unsafe global::System.Int32 UnreceiptCnt
		{
			[global::Android.Runtime.Register("getUnreceiptCnt", "()I", "GetGetUnreceiptCntHandler")]
			get
			{
				const string __id = "getUnreceiptCnt.()I";
				try
				{
					// The JNI `I` descriptor is a 32-bit int, matching `Int32` one to one, so no
					// conversion or range check is needed.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
					return __rm;
				}
				finally
				{
				}
			}
			[global::Android.Runtime.Register("setUnreceiptCnt", "(I)V", "GetSetUnreceiptCnt_IHandler")]
			set
			{
				const string __id = "setUnreceiptCnt.(I)V";
				try
				{
					// One stack-allocated argument slot holds the single `int` parameter. It is
					// released automatically when the setter returns, so no heap allocation is
					// made per call.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
					__args[0] = new global::Java.Interop.JniArgumentValue(value);
					_members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
				}
				finally
				{
				}
			}
		}

		public override unsafe global::System.Int64 UnreceiptMtime
		{
			[global::Android.Runtime.Register("getUnreceiptMtime", "()J", "GetGetUnreceiptMtimeHandler")]
			get
			{
				const string __id = "getUnreceiptMtime.()J";
				try
				{
					// JNI `J` is a 64-bit long, so `Int64` values pass through without truncation.
					var __rm = _members.InstanceMethods.InvokeAbstractInt64Method(__id, this, null);
					return __rm;
				}
				finally
				{
				}
			}
			[global::Android.Runtime.Register("setUnreceiptMtime", "(J)V", "GetSetUnreceiptMtime_JHandler")]
			set
			{
				const string __id = "setUnreceiptMtime.(J)V";
				try
				{
					// The `long` value is packed into the one argument slot, matching the `(J)V`
					// descriptor.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
					__args[0] = new global::Java.Interop.JniArgumentValue(value);
					_members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
				}
				finally
				{
				}
			}
		}

		[global::Android.Runtime.Register("cancelSend", "()V", "GetCancelSendHandler")]
		public override unsafe void CancelSend()
		{
			const string __id = "cancelSend.()V";
			try
			{
				// No arguments and no result; any effect happens entirely on the Java side.
				_members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
			}
			finally
			{
			}
		}

		[global::Android.Runtime.Register("getAtUserList", "(Lcn/jpush/im/android/api/callback/GetUserInfoListCallback;)V", "GetGetAtUserList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_Handler")]
		public override unsafe void GetAtUserList(global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoListCallback p0)
		{
			const string __id = "getAtUserList.(Lcn/jpush/im/android/api/callback/GetUserInfoListCallback;)V";
			try
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
				// A null callback is sent as `IntPtr.Zero`, which Java receives as `null`.
				// Otherwise the handle of the callback's Java peer is passed, so `p0` must be a
				// `Java.Lang.Object`-backed instance for the cast to succeed.
				__args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
			}
			finally
			{
				// Keeps `p0` reachable until the Java call has finished. Otherwise the collector
				// could finalize the managed peer, and invalidate the handle stored in `__args`,
				// while the call is still running.
				global::System.GC.KeepAlive(p0);
			}
		}

		[global::Android.Runtime.Register("getReceiptDetails", "(Lcn/jpush/im/android/api/callback/GetReceiptDetailsCallback;)V", "GetGetReceiptDetails_Lcn_jpush_im_android_api_callback_GetReceiptDetailsCallback_Handler")]
		public override unsafe void GetReceiptDetails(global::CN.Jpush.IM.Android.Api.Callback.GetReceiptDetailsCallback p0)
		{
			const string __id = "getReceiptDetails.(Lcn/jpush/im/android/api/callback/GetReceiptDetailsCallback;)V";
			try
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
				// Marshals the receipt callback the same way as in `GetAtUserList`.
				__args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
			}
			finally
			{
				global::System.GC.KeepAlive(p0);
			}
		}

		[global::Android.Runtime.Register("haveRead", "()Z", "GetHaveReadHandler")]
		public override unsafe bool HaveRead()
		{
			const string __id = "haveRead.()Z";
			try
			{
				// The boolean result is returned straight from the Java `haveRead` call.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
				return __rm;
			}
			finally
			{
			}
		}

		[global::Android.Runtime.Register("setHaveRead", "(Lcn/jpush/im/api/BasicCallback;)V", "GetSetHaveRead_Lcn_jpush_im_api_BasicCallback_Handler")]
		public override unsafe void SetHaveRead(global::CN.Jpush.IM.Api.BasicCallback p0)
		{
			const string __id = "setHaveRead.(Lcn/jpush/im/api/BasicCallback;)V";
			try
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
				// The `BasicCallback` is passed as a handle, or as Java `null` when `p0` is null.
				__args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
			}
			finally
			{
				global::System.GC.KeepAlive(p0);
			}
		}

		[global::Android.Runtime.Register("setOnContentDownloadProgressCallback", "(Lcn/jpush/im/android/api/callback/ProgressUpdateCallback;)V", "GetSetOnContentDownloadProgressCallback_Lcn_jpush_im_android_api_callback_ProgressUpdateCallback_Handler")]
		public override unsafe void SetOnContentDownloadProgressCallback(global::CN.Jpush.IM.Android.Api.Callback.ProgressUpdateCallback p0)
		{
			const string __id = "setOnContentDownloadProgressCallback.(Lcn/jpush/im/android/api/callback/ProgressUpdateCallback;)V";
			try
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
				__args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
				// Registers the download-progress callback on the Java message. The Java side
				// keeps its own reference, so the managed `KeepAlive` only covers the duration of
				// this call.
				_members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
			}
			finally
			{
				global::System.GC.KeepAlive(p0);
			}
		}

		[global::Android.Runtime.Register("setOnContentUploadProgressCallback", "(Lcn/jpush/im/android/api/callback/ProgressUpdateCallback;)V", "GetSetOnContentUploadProgressCallback_Lcn_jpush_im_android_api_callback_ProgressUpdateCallback_Handler")]
		public override unsafe void SetOnContentUploadProgressCallback(global::CN.Jpush.IM.Android.Api.Callback.ProgressUpdateCallback p0)
		{
			const string __id = "setOnContentUploadProgressCallback.(Lcn/jpush/im/android/api/callback/ProgressUpdateCallback;)V";
			try
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
				__args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
				// Same marshalling as the download-progress setter, aimed at
				// `setOnContentUploadProgressCallback`.
				_members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
			}
			finally
			{
				global::System.GC.KeepAlive(p0);
			}
		}

		[global::Android.Runtime.Register("setOnSendCompleteCallback", "(Lcn/jpush/im/api/BasicCallback;)V", "GetSetOnSendCompleteCallback_Lcn_jpush_im_api_BasicCallback_Handler")]
		public override unsafe void SetOnSendCompleteCallback(global::CN.Jpush.IM.Api.BasicCallback p0)
		{
			const string __id = "setOnSendCompleteCallback.(Lcn/jpush/im/api/BasicCallback;)V";
			try
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
				__args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
				// Passes the send-complete callback handle, or `null`, to the Java
				// `setOnSendCompleteCallback`.
				_members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
			}
			finally
			{
				global::System.GC.KeepAlive(p0);
			}
		}
	}
}
