/*
 * Lets managed code create and drive a Java sender object through JNI, with each member forwarding
 * to the Java method of the same name. Every call finds its Java method by a name-and-signature
 * string in the shared `_members` table. Arguments are packed into a stack-allocated
 * `JniArgumentValue` array, and returned local references become managed strings or wrappers. Each
 * string argument becomes a new Java string whose local reference is deleted in a `finally` block.
 * Each wrapper argument is passed by its `Handle`, with null sent as a zero handle, and held by
 * `GC.KeepAlive` until the Java call returns. Instance members need the handle that a constructor
 * sets.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Zenteza.Ads.Internal.Network {
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/network/TpatSender", DoNotGenerateAcw=true)]
	public sealed partial class TpatSender : global::Java.Lang.Object {

		/// <summary>
		/// One table per type caches the Java class lookup and the method IDs keyed by the
		/// signature strings used below, so each of those strings must match the Java declaration
		/// exactly or the lookup fails when that member is first called.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/network/TpatSender", typeof (TpatSender));
		/// <summary>
		/// Hides the base member of the same name so that this type reports its own Java class
		/// handle rather than the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with `ThresholdType`, tells the base wrapper which Java class and managed
			// type this binding covers, which the runtime uses when deciding how calls are
			// dispatched.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating a new object; `transfer`
		/// decides whether this wrapper takes over, copies or leaves the caller's reference.
		/// </summary>
		internal TpatSender (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		[global::Android.Runtime.Register (".ctor", "(Lcom/zenteza/ads/internal/network/ZentezaApiClient;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/concurrent/Executor;Lcom/zenteza/ads/internal/util/PathProvider;Lcom/zenteza/ads/internal/signals/SignalManager;)V", "")]
		public unsafe TpatSender (global::Com.Zenteza.Ads.Internal.Network.ZentezaApiClient zentezaApiClient, string placementId, string creativeId, string eventId, global::Java.Util.Concurrent.IExecutor ioExecutor, global::Com.Zenteza.Ads.Internal.Util.PathProvider pathProvider, global::Com.Zenteza.Ads.Internal.Signals.SignalManager signalManager) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the wrapper was already tied to a Java object before
			// this body ran, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// These three local references are released in the `finally` block below, even when
			// construction throws.
			IntPtr native_placementId = global::Android.Runtime.JNIEnv.NewString (placementId);
			IntPtr native_creativeId = global::Android.Runtime.JNIEnv.NewString (creativeId);
			IntPtr native_eventId = global::Android.Runtime.JNIEnv.NewString (eventId);
			try {
				// The seven slots follow the parameter order of the signature string, and the
				// three strings sit at indexes 1 to 3.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [7];
				__args [0] = new global::Java.Interop.JniArgumentValue ((zentezaApiClient == null) ? IntPtr.Zero : ((global::Java.Lang.Object) zentezaApiClient).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_placementId);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_creativeId);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_eventId);
				__args [4] = new global::Java.Interop.JniArgumentValue ((ioExecutor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ioExecutor).Handle);
				__args [5] = new global::Java.Interop.JniArgumentValue ((pathProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pathProvider).Handle);
				__args [6] = new global::Java.Interop.JniArgumentValue ((signalManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) signalManager).Handle);
				// `StartCreateInstance` produces the Java object reference, and `SetHandle` adopts
				// it as this wrapper's handle by taking over the local reference.
				// `FinishCreateInstance` then completes construction with the same signature and
				// arguments, so all three steps must stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zenteza/ads/internal/network/ZentezaApiClient;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/concurrent/Executor;Lcom/zenteza/ads/internal/util/PathProvider;Lcom/zenteza/ads/internal/signals/SignalManager;)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zenteza/ads/internal/network/ZentezaApiClient;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/concurrent/Executor;Lcom/zenteza/ads/internal/util/PathProvider;Lcom/zenteza/ads/internal/signals/SignalManager;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_placementId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_creativeId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventId);
				// Each wrapper argument is only referenced through its raw handle in `__args`, so
				// without these calls it could be collected mid-call and its Java reference freed.
				global::System.GC.KeepAlive (zentezaApiClient);
				global::System.GC.KeepAlive (ioExecutor);
				global::System.GC.KeepAlive (pathProvider);
				global::System.GC.KeepAlive (signalManager);
			}
		}

		public unsafe string CreativeId {
			[Android.Runtime.RegisterAttribute("getCreativeId", "()Ljava/lang/String;", "")]
			 get  {
				// The getter is invoked nonvirtually on this instance. `TransferLocalRef` lets
				// `GetString` release the returned local reference after copying the text, and a
				// Java null comes back as a null string.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCreativeId.()Ljava/lang/String;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string EventId {
			[Android.Runtime.RegisterAttribute("getEventId", "()Ljava/lang/String;", "")]
			 get  {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getEventId.()Ljava/lang/String;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string PlacementId {
			[Android.Runtime.RegisterAttribute("getPlacementId", "()Ljava/lang/String;", "")]
			 get  {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPlacementId.()Ljava/lang/String;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Zenteza.Ads.Internal.Signals.SignalManager SignalManager {
			[Android.Runtime.RegisterAttribute("getSignalManager", "()Lcom/zenteza/ads/internal/signals/SignalManager;", "")]
			 get  {
				// `GetObject` takes over the returned local reference and yields a managed wrapper
				// of the requested type for that Java object.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Signals.SignalManager> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSignalManager.()Lcom/zenteza/ads/internal/signals/SignalManager;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Zenteza.Ads.Internal.Network.ZentezaApiClient ZentezaApiClient {
			[Android.Runtime.RegisterAttribute("getZentezaApiClient", "()Lcom/zenteza/ads/internal/network/ZentezaApiClient;", "")]
			 get  {
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Network.ZentezaApiClient> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getZentezaApiClient.()Lcom/zenteza/ads/internal/network/ZentezaApiClient;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the Java method's string result for `url`. The `!` only silences the nullable
		/// warning and performs no null check.
		/// </summary>
		[Android.Runtime.RegisterAttribute("injectSessionIdToUrl", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string InjectSessionIdToUrl (string url)
		{
			IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_url);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("injectSessionIdToUrl.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
			}
		}

		/// <summary>
		/// The managed call returns when the Java method returns. The URL's local reference is
		/// deleted afterwards and the executor wrapper is kept alive until then.
		/// </summary>
		[Android.Runtime.RegisterAttribute("sendTpat", "(Ljava/lang/String;Ljava/util/concurrent/Executor;)V", "")]
		public unsafe void SendTpat (string url, global::Java.Util.Concurrent.IExecutor executor)
		{
			IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_url);
				__args [1] = new global::Java.Interop.JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("sendTpat.(Ljava/lang/String;Ljava/util/concurrent/Executor;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				global::System.GC.KeepAlive (executor);
			}
		}

		/// <summary>
		/// The URLs are passed as a single Java `Iterable` handle rather than converted one by one,
		/// so no string local references are made and the `finally` block only keeps both wrappers
		/// alive.
		/// </summary>
		[Android.Runtime.RegisterAttribute("sendTpats", "(Ljava/lang/Iterable;Ljava/util/concurrent/Executor;)V", "")]
		public unsafe void SendTpats (global::Java.Lang.IIterable urls, global::Java.Util.Concurrent.IExecutor executor)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((urls == null) ? IntPtr.Zero : ((global::Java.Lang.Object) urls).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("sendTpats.(Ljava/lang/Iterable;Ljava/util/concurrent/Executor;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (urls);
				global::System.GC.KeepAlive (executor);
			}
		}

		/// <summary>
		/// Uses the same marshalling as `SendTpat`: a temporary Java string for `urlString` that is
		/// deleted afterwards, plus the executor handle kept alive across the call.
		/// </summary>
		[Android.Runtime.RegisterAttribute("sendWinNotification", "(Ljava/lang/String;Ljava/util/concurrent/Executor;)V", "")]
		public unsafe void SendWinNotification (string urlString, global::Java.Util.Concurrent.IExecutor executor)
		{
			IntPtr native_urlString = global::Android.Runtime.JNIEnv.NewString (urlString);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_urlString);
				__args [1] = new global::Java.Interop.JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("sendWinNotification.(Ljava/lang/String;Ljava/util/concurrent/Executor;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_urlString);
				global::System.GC.KeepAlive (executor);
			}
		}
	}
}
#pragma warning restore 1591
