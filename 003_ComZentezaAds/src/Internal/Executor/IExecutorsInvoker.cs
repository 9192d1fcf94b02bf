/*
 * Wraps a Java object that implements the executors interface so that managed code can read its
 * eight executor getters over JNI, and lets Java call back into a managed implementation of the
 * same interface. Each managed property sends a call to the Java getter by name and signature,
 * then turns the returned local reference into a managed wrapper. Going the other way, each static
 * n_ method finds the managed object behind a Java reference and returns a local handle to the
 * executor it exposes. The Get...Handler methods create those callback delegates on first use and
 * cache them in the static cb_ fields. All members share one static peer-members table, which
 * holds the Java class and method lookups.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Executor {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper class is produced for this type;
	/// instances only wrap Java objects of the registered type that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/executor/Executors", DoNotGenerateAcw=true)]
	internal class IExecutorsInvoker : global::Java.Lang.Object, global::Com.Zenteza.Ads.Internal.Executor.IExecutors {
		/// <summary>
		/// One cached delegate per getter, all null until the matching Get...Handler method first
		/// runs; they stay static so every instance shares them.
		/// </summary>
		static global::System.Delegate? cb_getApiExecutor_GetApiExecutor_Lcom_zenteza_ads_internal_executor_ZentezaThreadPoolExecutor_;
		static global::System.Delegate? cb_getBackgroundExecutor_GetBackgroundExecutor_Lcom_zenteza_ads_internal_executor_ZentezaThreadPoolExecutor_;
		static global::System.Delegate? cb_getDownloaderExecutor_GetDownloaderExecutor_Lcom_zenteza_ads_internal_executor_ZentezaThreadPoolExecutor_;
		static global::System.Delegate? cb_getIoExecutor_GetIoExecutor_Lcom_zenteza_ads_internal_executor_ZentezaThreadPoolExecutor_;
		static global::System.Delegate? cb_getJobExecutor_GetJobExecutor_Lcom_zenteza_ads_internal_executor_ZentezaThreadPoolExecutor_;
		static global::System.Delegate? cb_getLoggerExecutor_GetLoggerExecutor_Lcom_zenteza_ads_internal_executor_ZentezaThreadPoolExecutor_;
		static global::System.Delegate? cb_getOffloadExecutor_GetOffloadExecutor_Lcom_zenteza_ads_internal_executor_ZentezaThreadPoolExecutor_;
		static global::System.Delegate? cb_getUaExecutor_GetUaExecutor_Lcom_zenteza_ads_internal_executor_ZentezaThreadPoolExecutor_;
		/// <summary>
		/// Same handle as ThresholdClass, read from the shared peer-members table rather than
		/// looked up again.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members_com_zenteza_ads_internal_executor_Executors.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base class uses this table for method ID lookup and dispatch, so all getters below
		/// resolve through the single static instance declared at the end of the class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members_com_zenteza_ads_internal_executor_Executors;
			}
		}

		/// <summary>
		/// Tells the base class which Java class handle this peer stands for when it checks or
		/// resolves methods.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members_com_zenteza_ads_internal_executor_Executors.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The managed type paired with the Java class, used by the base class to tell whether a
		/// call comes from a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members_com_zenteza_ads_internal_executor_Executors.ManagedPeerType;
			}
		}

		/// <summary>
		/// The handle and its ownership flag go straight to the base; with TransferLocalRef the
		/// wrapper takes over the local reference, with DoNotTransfer it leaves the caller's
		/// reference alone.
		/// </summary>
		public IExecutorsInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// The first call wraps n_GetApiExecutor in a JNI-callable delegate and stores it; later
		/// calls return the same delegate, so it stays reachable and is not collected while Java
		/// may still call it.
		/// </summary>
		static Delegate GetGetApiExecutorHandler ()
		{
			// The cast to _JniMarshal_PP_L fixes the native shape: two pointer arguments (JNI env
			// and this) and a reference result.
			if (cb_getApiExecutor_GetApiExecutor_Lcom_zenteza_ads_internal_executor_ZentezaThreadPoolExecutor_ == null)
				cb_getApiExecutor_GetApiExecutor_Lcom_zenteza_ads_internal_executor_ZentezaThreadPoolExecutor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetApiExecutor);
			return cb_getApiExecutor_GetApiExecutor_Lcom_zenteza_ads_internal_executor_ZentezaThreadPoolExecutor_;
		}

		/// <summary>
		/// Entry point when Java calls getApiExecutor on an object whose implementation is managed.
		/// </summary>
		static IntPtr n_GetApiExecutor (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the Java caller; taking ownership
			// would release a reference the caller still uses.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Executor.IExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A new local reference is handed back, which Java receives as the method's return
			// value and frees when the native frame ends.
			return JNIEnv.ToLocalJniHandle (__this.ApiExecutor);
		}

#pragma warning disable 0169
		/// <summary>
		/// Each read makes a fresh JNI call; nothing is cached on the managed side, so two reads
		/// can return different wrappers if the Java side changes what it returns.
		/// </summary>
		public unsafe global::Com.Zenteza.Ads.Internal.Executor.ZentezaThreadPoolExecutor ApiExecutor {
			get {
				// The text before the dot must match the Java method name and the text after it
				// its descriptor, or the lookup fails when the getter runs.
				const string __id = "getApiExecutor.()Lcom/zenteza/ads/internal/executor/ZentezaThreadPoolExecutor;";
				try {
					// InvokeAbstractObjectMethod dispatches virtually on the wrapped Java object,
					// so whichever Java class implements the interface answers the call. The id
					// string pairs the method name with its JNI signature, which takes no
					// arguments and returns an ZentezaThreadPoolExecutor.
					var __rm = _members_com_zenteza_ads_internal_executor_Executors.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the wrapper, which
					// then owns and releases it, so no separate delete is needed here.
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Executor.ZentezaThreadPoolExecutor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy create-and-cache pattern as the API handler, bound to n_GetBackgroundExecutor.
		/// </summary>
		static Delegate GetGetBackgroundExecutorHandler ()
		{
			if (cb_getBackgroundExecutor_GetBackgroundExecutor_Lcom_zenteza_ads_internal_executor_ZentezaThreadPoolExecutor_ == null)
				cb_getBackgroundExecutor_GetBackgroundExecutor_Lcom_zenteza_ads_internal_executor_ZentezaThreadPoolExecutor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBackgroundExecutor);
			return cb_getBackgroundExecutor_GetBackgroundExecutor_Lcom_zenteza_ads_internal_executor_ZentezaThreadPoolExecutor_;
		}

		/// <summary>
		/// Java-to-managed path for getBackgroundExecutor; reads the managed property and returns a
		/// new local reference to it.
		/// </summary>
		static IntPtr n_GetBackgroundExecutor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Executor.IExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.BackgroundExecutor);
		}

#pragma warning disable 0169
		/// <summary>
		/// Calls getBackgroundExecutor on the wrapped Java object and wraps the result, taking
		/// ownership of its local reference.
		/// </summary>
		public unsafe global::Com.Zenteza.Ads.Internal.Executor.ZentezaThreadPoolExecutor BackgroundExecutor {
			get {
				const string __id = "getBackgroundExecutor.()Lcom/zenteza/ads/internal/executor/ZentezaThreadPoolExecutor;";
				try {
					var __rm = _members_com_zenteza_ads_internal_executor_Executors.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Executor.ZentezaThreadPoolExecutor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// First call creates and caches the delegate for n_GetDownloaderExecutor; later calls
		/// reuse it.
		/// </summary>
		static Delegate GetGetDownloaderExecutorHandler ()
		{
			if (cb_getDownloaderExecutor_GetDownloaderExecutor_Lcom_zenteza_ads_internal_executor_ZentezaThreadPoolExecutor_ == null)
				cb_getDownloaderExecutor_GetDownloaderExecutor_Lcom_zenteza_ads_internal_executor_ZentezaThreadPoolExecutor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDownloaderExecutor);
			return cb_getDownloaderExecutor_GetDownloaderExecutor_Lcom_zenteza_ads_internal_executor_ZentezaThreadPoolExecutor_;
		}

		/// <summary>
		/// Resolves the managed implementer without taking the caller's reference, then returns its
		/// DownloaderExecutor as a fresh local handle.
		/// </summary>
		static IntPtr n_GetDownloaderExecutor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Executor.IExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DownloaderExecutor);
		}

#pragma warning disable 0169
		/// <summary>
		/// Virtual Java call to getDownloaderExecutor; the result's local reference moves into the
		/// returned wrapper.
		/// </summary>
		public unsafe global::Com.Zenteza.Ads.Internal.Executor.ZentezaThreadPoolExecutor DownloaderExecutor {
			get {
				const string __id = "getDownloaderExecutor.()Lcom/zenteza/ads/internal/executor/ZentezaThreadPoolExecutor;";
				try {
					var __rm = _members_com_zenteza_ads_internal_executor_Executors.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Executor.ZentezaThreadPoolExecutor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for n_GetIoExecutor on first request, using the same two-pointer,
		/// reference-result signature.
		/// </summary>
		static Delegate GetGetIoExecutorHandler ()
		{
			if (cb_getIoExecutor_GetIoExecutor_Lcom_zenteza_ads_internal_executor_ZentezaThreadPoolExecutor_ == null)
				cb_getIoExecutor_GetIoExecutor_Lcom_zenteza_ads_internal_executor_ZentezaThreadPoolExecutor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIoExecutor);
			return cb_getIoExecutor_GetIoExecutor_Lcom_zenteza_ads_internal_executor_ZentezaThreadPoolExecutor_;
		}

		/// <summary>
		/// Java-to-managed path for getIoExecutor, following the same ownership rules as the other
		/// callbacks.
		/// </summary>
		static IntPtr n_GetIoExecutor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Executor.IExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.IoExecutor);
		}

#pragma warning disable 0169
		/// <summary>
		/// Reads getIoExecutor from the Java object on every access, wrapping the returned
		/// reference.
		/// </summary>
		public unsafe global::Com.Zenteza.Ads.Internal.Executor.ZentezaThreadPoolExecutor IoExecutor {
			get {
				const string __id = "getIoExecutor.()Lcom/zenteza/ads/internal/executor/ZentezaThreadPoolExecutor;";
				try {
					var __rm = _members_com_zenteza_ads_internal_executor_Executors.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Executor.ZentezaThreadPoolExecutor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily builds and stores the delegate for n_GetJobExecutor.
		/// </summary>
		static Delegate GetGetJobExecutorHandler ()
		{
			if (cb_getJobExecutor_GetJobExecutor_Lcom_zenteza_ads_internal_executor_ZentezaThreadPoolExecutor_ == null)
				cb_getJobExecutor_GetJobExecutor_Lcom_zenteza_ads_internal_executor_ZentezaThreadPoolExecutor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetJobExecutor);
			return cb_getJobExecutor_GetJobExecutor_Lcom_zenteza_ads_internal_executor_ZentezaThreadPoolExecutor_;
		}

		/// <summary>
		/// Looks up the managed implementer for the Java this pointer and returns a local handle to
		/// its JobExecutor.
		/// </summary>
		static IntPtr n_GetJobExecutor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Executor.IExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.JobExecutor);
		}

#pragma warning disable 0169
		/// <summary>
		/// Forwards to Java getJobExecutor; the descriptor on the next line must stay in step with
		/// the Java method.
		/// </summary>
		public unsafe global::Com.Zenteza.Ads.Internal.Executor.ZentezaThreadPoolExecutor JobExecutor {
			get {
				const string __id = "getJobExecutor.()Lcom/zenteza/ads/internal/executor/ZentezaThreadPoolExecutor;";
				try {
					var __rm = _members_com_zenteza_ads_internal_executor_Executors.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Executor.ZentezaThreadPoolExecutor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Creates the delegate for n_GetLoggerExecutor once and returns the cached copy
		/// afterwards.
		/// </summary>
		static Delegate GetGetLoggerExecutorHandler ()
		{
			if (cb_getLoggerExecutor_GetLoggerExecutor_Lcom_zenteza_ads_internal_executor_ZentezaThreadPoolExecutor_ == null)
				cb_getLoggerExecutor_GetLoggerExecutor_Lcom_zenteza_ads_internal_executor_ZentezaThreadPoolExecutor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLoggerExecutor);
			return cb_getLoggerExecutor_GetLoggerExecutor_Lcom_zenteza_ads_internal_executor_ZentezaThreadPoolExecutor_;
		}

		/// <summary>
		/// Java-to-managed path for getLoggerExecutor; the caller keeps its own reference to this.
		/// </summary>
		static IntPtr n_GetLoggerExecutor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Executor.IExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LoggerExecutor);
		}

#pragma warning disable 0169
		/// <summary>
		/// Calls Java getLoggerExecutor and takes ownership of the returned local reference.
		/// </summary>
		public unsafe global::Com.Zenteza.Ads.Internal.Executor.ZentezaThreadPoolExecutor LoggerExecutor {
			get {
				const string __id = "getLoggerExecutor.()Lcom/zenteza/ads/internal/executor/ZentezaThreadPoolExecutor;";
				try {
					var __rm = _members_com_zenteza_ads_internal_executor_Executors.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Executor.ZentezaThreadPoolExecutor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// First use creates and caches the delegate wrapping n_GetOffloadExecutor.
		/// </summary>
		static Delegate GetGetOffloadExecutorHandler ()
		{
			if (cb_getOffloadExecutor_GetOffloadExecutor_Lcom_zenteza_ads_internal_executor_ZentezaThreadPoolExecutor_ == null)
				cb_getOffloadExecutor_GetOffloadExecutor_Lcom_zenteza_ads_internal_executor_ZentezaThreadPoolExecutor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOffloadExecutor);
			return cb_getOffloadExecutor_GetOffloadExecutor_Lcom_zenteza_ads_internal_executor_ZentezaThreadPoolExecutor_;
		}

		/// <summary>
		/// Returns the managed implementer's OffloadExecutor to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetOffloadExecutor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Executor.IExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.OffloadExecutor);
		}

#pragma warning disable 0169
		/// <summary>
		/// Virtual call to getOffloadExecutor on the wrapped object, wrapped without extra caching.
		/// </summary>
		public unsafe global::Com.Zenteza.Ads.Internal.Executor.ZentezaThreadPoolExecutor OffloadExecutor {
			get {
				const string __id = "getOffloadExecutor.()Lcom/zenteza/ads/internal/executor/ZentezaThreadPoolExecutor;";
				try {
					var __rm = _members_com_zenteza_ads_internal_executor_Executors.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Executor.ZentezaThreadPoolExecutor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy delegate cache, bound to n_GetUaExecutor.
		/// </summary>
		static Delegate GetGetUaExecutorHandler ()
		{
			if (cb_getUaExecutor_GetUaExecutor_Lcom_zenteza_ads_internal_executor_ZentezaThreadPoolExecutor_ == null)
				cb_getUaExecutor_GetUaExecutor_Lcom_zenteza_ads_internal_executor_ZentezaThreadPoolExecutor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUaExecutor);
			return cb_getUaExecutor_GetUaExecutor_Lcom_zenteza_ads_internal_executor_ZentezaThreadPoolExecutor_;
		}

		/// <summary>
		/// Java-to-managed path for getUaExecutor, with the same reference ownership as the other
		/// seven callbacks.
		/// </summary>
		static IntPtr n_GetUaExecutor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Executor.IExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.UaExecutor);
		}

#pragma warning disable 0169
		/// <summary>
		/// Calls Java getUaExecutor and wraps the result, taking over its local reference.
		/// </summary>
		public unsafe global::Com.Zenteza.Ads.Internal.Executor.ZentezaThreadPoolExecutor UaExecutor {
			get {
				const string __id = "getUaExecutor.()Lcom/zenteza/ads/internal/executor/ZentezaThreadPoolExecutor;";
				try {
					var __rm = _members_com_zenteza_ads_internal_executor_Executors.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Executor.ZentezaThreadPoolExecutor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}
#pragma warning restore 0169
		/// <summary>
		/// Built once when the class initializes, and read by every property and peer override
		/// above; it ties the registered Java class path to this invoker type for method lookup.
		/// </summary>
		static readonly JniPeerMembers _members_com_zenteza_ads_internal_executor_Executors = new XAPeerMembers ("com/zenteza/ads/internal/executor/Executors", typeof (IExecutorsInvoker));
	}
}
