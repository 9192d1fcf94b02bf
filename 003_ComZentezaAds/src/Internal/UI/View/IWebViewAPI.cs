/*
 * Binds the Java interface com/zenteza/ads/internal/ui/view/WebViewAPI and its nested callback
 * types to .NET for Android, so managed code can call a Java implementation and Java can call a
 * managed one. Managed-to-Java calls go through invoker classes, which pack arguments into JNI
 * argument arrays and invoke the abstract Java method by name and signature through a static
 * JniPeerMembers instance. Java-to-managed calls enter through static n_ methods, whose delegates
 * the runtime gets from the Get...Handler methods named in each Register attribute. Those n_
 * methods look up the managed peer, convert the JNI arguments and forward the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.UI.View
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/interface[@name='WebViewAPI']"
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/ui/view/WebViewAPI", "", "Com.Zenteza.Ads.Internal.UI.View.IWebViewAPIInvoker")]
	public partial interface IWebViewAPI : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/interface[@name='WebViewAPI']/method[@name='notifyPropertiesChange' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("notifyPropertiesChange", "(Z)V", "GetNotifyPropertiesChange_ZHandler:Com.Zenteza.Ads.Internal.UI.View.IWebViewAPIInvoker, ComZentezaAds")]
		void NotifyPropertiesChange (bool skipCmdQueue);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/interface[@name='WebViewAPI']/method[@name='setAdVisibility' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setAdVisibility", "(Z)V", "GetSetAdVisibility_ZHandler:Com.Zenteza.Ads.Internal.UI.View.IWebViewAPIInvoker, ComZentezaAds")]
		void SetAdVisibility (bool isViewable);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/interface[@name='WebViewAPI']/method[@name='setConsentStatus' and count(parameter)=5 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setConsentStatus", "(ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetSetConsentStatus_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Zenteza.Ads.Internal.UI.View.IWebViewAPIInvoker, ComZentezaAds")]
		void SetConsentStatus (bool collectedConsent, string? title, string? message, string? accept, string? deny);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/interface[@name='WebViewAPI']/method[@name='setErrorHandler' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.internal.ui.view.WebViewAPI.WebClientErrorHandler']]"
		[global::Android.Runtime.Register ("setErrorHandler", "(Lcom/zenteza/ads/internal/ui/view/WebViewAPI$WebClientErrorHandler;)V", "GetSetErrorHandler_Lcom_zenteza_ads_internal_ui_view_WebViewAPI_WebClientErrorHandler_Handler:Com.Zenteza.Ads.Internal.UI.View.IWebViewAPIInvoker, ComZentezaAds")]
		void SetErrorHandler (global::Com.Zenteza.Ads.Internal.UI.View.IWebViewAPI.IWebClientErrorHandler? errorHandler);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/interface[@name='WebViewAPI']/method[@name='setMraidDelegate' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.internal.ui.view.WebViewAPI.MraidDelegate']]"
		[global::Android.Runtime.Register ("setMraidDelegate", "(Lcom/zenteza/ads/internal/ui/view/WebViewAPI$MraidDelegate;)V", "GetSetMraidDelegate_Lcom_zenteza_ads_internal_ui_view_WebViewAPI_MraidDelegate_Handler:Com.Zenteza.Ads.Internal.UI.View.IWebViewAPIInvoker, ComZentezaAds")]
		void SetMraidDelegate (global::Com.Zenteza.Ads.Internal.UI.View.IWebViewAPI.IMraidDelegate? mraidDelegate);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/interface[@name='WebViewAPI']/method[@name='setWebViewObserver' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.internal.omsdk.WebViewObserver']]"
		[global::Android.Runtime.Register ("setWebViewObserver", "(Lcom/zenteza/ads/internal/omsdk/WebViewObserver;)V", "GetSetWebViewObserver_Lcom_zenteza_ads_internal_omsdk_WebViewObserver_Handler:Com.Zenteza.Ads.Internal.UI.View.IWebViewAPIInvoker, ComZentezaAds")]
		void SetWebViewObserver (global::Com.Zenteza.Ads.Internal.Omsdk.IWebViewObserver? webViewObserver);

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/interface[@name='WebViewAPI']/interface[@name='MraidDelegate']"
		[global::Android.Runtime.Register ("com/zenteza/ads/internal/ui/view/WebViewAPI$MraidDelegate", DoNotGenerateAcw=true)]
		internal class IMraidDelegateInvoker : global::Java.Lang.Object, global::Com.Zenteza.Ads.Internal.UI.View.IWebViewAPI.IMraidDelegate
		{
			/// <summary>
			/// One peer-members object for the Java type WebViewAPI$MraidDelegate, shared by every
			/// instance of this invoker; the properties below all read from it, so the JNI type
			/// string here must match the Register attribute on the class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members_com_zenteza_ads_internal_ui_view_WebViewAPI_MraidDelegate = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/internal/ui/view/WebViewAPI$MraidDelegate", typeof (IMraidDelegateInvoker));

			/// <summary>
			/// Returns the same JNI class handle as ThresholdClass, resolved through the shared
			/// peer members.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members_com_zenteza_ads_internal_ui_view_WebViewAPI_MraidDelegate.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands the base Java.Lang.Object the member table it uses to look up and call Java
			/// methods for this peer.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_com_zenteza_ads_internal_ui_view_WebViewAPI_MraidDelegate; }
			}

			/// <summary>
			/// The Java class the base binding class treats as the boundary of this peer type when
			/// it resolves calls on it.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members_com_zenteza_ads_internal_ui_view_WebViewAPI_MraidDelegate.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The managed type paired with ThresholdClass, taken from the same peer members so the
			/// two always describe one binding.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members_com_zenteza_ads_internal_ui_view_WebViewAPI_MraidDelegate.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object handle; transfer tells the base class whether this
			/// wrapper takes over the JNI reference or leaves it to the caller.
			/// </summary>
			public IMraidDelegateInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/interface[@name='WebViewAPI']/interface[@name='WebClientErrorHandler']"
		[global::Android.Runtime.Register ("com/zenteza/ads/internal/ui/view/WebViewAPI$WebClientErrorHandler", "", "Com.Zenteza.Ads.Internal.UI.View.IWebViewAPI/IWebClientErrorHandlerInvoker")]
		public partial interface IWebClientErrorHandler : IJavaObject, IDisposable, IJavaPeerable
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/interface[@name='WebViewAPI']/interface[@name='WebClientErrorHandler']/method[@name='onReceivedError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
			[global::Android.Runtime.Register ("onReceivedError", "(Ljava/lang/String;Z)V", "GetOnReceivedError_Ljava_lang_String_ZHandler:Com.Zenteza.Ads.Internal.UI.View.IWebViewAPI/IWebClientErrorHandlerInvoker, ComZentezaAds")]
			void OnReceivedError (string? errorDesc, bool didCrash);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/interface[@name='WebViewAPI']/interface[@name='WebClientErrorHandler']/method[@name='onRenderProcessUnresponsive' and count(parameter)=2 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='android.webkit.WebViewRenderProcess']]"
			[global::Android.Runtime.Register ("onRenderProcessUnresponsive", "(Landroid/webkit/WebView;Landroid/webkit/WebViewRenderProcess;)V", "GetOnRenderProcessUnresponsive_Landroid_webkit_WebView_Landroid_webkit_WebViewRenderProcess_Handler:Com.Zenteza.Ads.Internal.UI.View.IWebViewAPI/IWebClientErrorHandlerInvoker, ComZentezaAds")]
			void OnRenderProcessUnresponsive (global::Android.Webkit.WebView? webView, global::Android.Webkit.WebViewRenderProcess? webViewRenderProcess);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/interface[@name='WebViewAPI']/interface[@name='WebClientErrorHandler']/method[@name='onWebRenderingProcessGone' and count(parameter)=2 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='java.lang.Boolean']]"
			[global::Android.Runtime.Register ("onWebRenderingProcessGone", "(Landroid/webkit/WebView;Ljava/lang/Boolean;)Z", "GetOnWebRenderingProcessGone_Landroid_webkit_WebView_Ljava_lang_Boolean_Handler:Com.Zenteza.Ads.Internal.UI.View.IWebViewAPI/IWebClientErrorHandlerInvoker, ComZentezaAds")]
			bool OnWebRenderingProcessGone (global::Android.Webkit.WebView? view, global::Java.Lang.Boolean? p1);

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/interface[@name='WebViewAPI']/interface[@name='WebClientErrorHandler']"
		[global::Android.Runtime.Register ("com/zenteza/ads/internal/ui/view/WebViewAPI$WebClientErrorHandler", DoNotGenerateAcw=true)]
		internal class IWebClientErrorHandlerInvoker : global::Java.Lang.Object, global::Com.Zenteza.Ads.Internal.UI.View.IWebViewAPI.IWebClientErrorHandler
		{
			/// <summary>
			/// Shared peer-members object for WebViewAPI$WebClientErrorHandler; both the
			/// managed-to-Java calls and the class handle below go through it, keyed by the JNI
			/// name given here.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members_com_zenteza_ads_internal_ui_view_WebViewAPI_WebClientErrorHandler = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/internal/ui/view/WebViewAPI$WebClientErrorHandler", typeof (IWebClientErrorHandlerInvoker));

			/// <summary>
			/// Same handle as ThresholdClass, read from the shared peer members.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members_com_zenteza_ads_internal_ui_view_WebViewAPI_WebClientErrorHandler.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Lets the base class find the Java methods of WebClientErrorHandler through this
			/// invoker's member table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_com_zenteza_ads_internal_ui_view_WebViewAPI_WebClientErrorHandler; }
			}

			/// <summary>
			/// Java class used by the base binding class as the type boundary for this peer.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members_com_zenteza_ads_internal_ui_view_WebViewAPI_WebClientErrorHandler.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type matching ThresholdClass, from the same peer members.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members_com_zenteza_ads_internal_ui_view_WebViewAPI_WebClientErrorHandler.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java object that implements WebClientErrorHandler; transfer decides who owns
			/// and later releases the incoming JNI reference.
			/// </summary>
			public IWebClientErrorHandlerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
			{
			}


			/// <summary>
			/// Cached native-callable delegate for onReceivedError; it starts null and is filled on
			/// the first request.
			/// </summary>
			static Delegate? cb_onReceivedError_OnReceivedError_Ljava_lang_String_Z_V;
			/// <summary>
			/// Named in the Register attribute of OnReceivedError, so the runtime calls it when it
			/// binds the Java method to managed code; later calls return the cached delegate.
			/// </summary>
			static Delegate GetOnReceivedError_Ljava_lang_String_ZHandler ()
			{
				// Builds the wrapper only once; JNINativeWrapper.CreateDelegate wraps
				// n_OnReceivedError so that a managed exception is handled at the JNI boundary
				// rather than escaping into Java unmarshalled.
				if (cb_onReceivedError_OnReceivedError_Ljava_lang_String_Z_V == null)
					cb_onReceivedError_OnReceivedError_Ljava_lang_String_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_OnReceivedError_Ljava_lang_String_Z);
				return cb_onReceivedError_OnReceivedError_Ljava_lang_String_Z_V;
			}

			/// <summary>
			/// Entry point from Java: jnienv and native__this are the JNI environment and the Java
			/// object, native_errorDesc is a local reference to a java.lang.String, and didCrash
			/// arrives already as a bool.
			/// </summary>
			static void n_OnReceivedError_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_errorDesc, bool didCrash)
			{
				// Finds or creates the managed object behind native__this; DoNotTransfer leaves
				// the local reference owned by the JNI frame, and the result is asserted non-null.
				global::Com.Zenteza.Ads.Internal.UI.View.IWebViewAPI.IWebClientErrorHandler __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.UI.View.IWebViewAPI.IWebClientErrorHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the Java string into a .NET string without taking ownership of the
				// reference, so nothing has to be deleted here.
				string? errorDesc = global::Android.Runtime.JNIEnv.GetString (native_errorDesc, JniHandleOwnership.DoNotTransfer);
				// Dispatches to the managed implementation, which may be user code rather than
				// this invoker.
				__this.OnReceivedError (errorDesc, didCrash);
			}

			/// <summary>
			/// Managed-to-Java call: converts errorDesc to a Java string, builds a two-slot
			/// argument array in the order of the signature (Ljava/lang/String;Z)V, and invokes the
			/// abstract Java method on the wrapped object.
			/// </summary>
			public unsafe void OnReceivedError (string? errorDesc, bool didCrash)
			{
				// Creates a JNI local reference for the string, which must be released after the
				// call.
				IntPtr native_errorDesc = global::Android.Runtime.JNIEnv.NewString (errorDesc);
				// The try ensures the local reference is deleted even if the Java method throws.
				try {
					// Two slots, one per Java parameter; stackalloc keeps the array on the stack
					// for the length of this call only.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_errorDesc);
					__args [1] = new JniArgumentValue (didCrash);
					// The key string joins the Java method name and its JNI signature with a dot;
					// it must match the Java declaration exactly or the method lookup fails.
					_members_com_zenteza_ads_internal_ui_view_WebViewAPI_WebClientErrorHandler.InstanceMethods.InvokeAbstractVoidMethod ("onReceivedError.(Ljava/lang/String;Z)V", this, __args);
				} finally {
					// Frees the string reference created above, in both the normal and the
					// exception path.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_errorDesc);
				}
			}

			/// <summary>
			/// Cached native-callable delegate for onRenderProcessUnresponsive, created on first
			/// request.
			/// </summary>
			static Delegate? cb_onRenderProcessUnresponsive_OnRenderProcessUnresponsive_Landroid_webkit_WebView_Landroid_webkit_WebViewRenderProcess__V;
			/// <summary>
			/// Referenced by the Register attribute of OnRenderProcessUnresponsive; returns the
			/// same delegate on every call after the first.
			/// </summary>
			static Delegate GetOnRenderProcessUnresponsive_Landroid_webkit_WebView_Landroid_webkit_WebViewRenderProcess_Handler ()
			{
				// The cast to _JniMarshal_PPLL_V matches two object references and a void return,
				// the shape of n_OnRenderProcessUnresponsive.
				if (cb_onRenderProcessUnresponsive_OnRenderProcessUnresponsive_Landroid_webkit_WebView_Landroid_webkit_WebViewRenderProcess__V == null)
					cb_onRenderProcessUnresponsive_OnRenderProcessUnresponsive_Landroid_webkit_WebView_Landroid_webkit_WebViewRenderProcess__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnRenderProcessUnresponsive_Landroid_webkit_WebView_Landroid_webkit_WebViewRenderProcess_);
				return cb_onRenderProcessUnresponsive_OnRenderProcessUnresponsive_Landroid_webkit_WebView_Landroid_webkit_WebViewRenderProcess__V;
			}

			/// <summary>
			/// Called from Java with JNI references to the WebView and its render process, either
			/// of which may be null.
			/// </summary>
			static void n_OnRenderProcessUnresponsive_Landroid_webkit_WebView_Landroid_webkit_WebViewRenderProcess_ (IntPtr jnienv, IntPtr native__this, IntPtr native_webView, IntPtr native_webViewRenderProcess)
			{
				global::Com.Zenteza.Ads.Internal.UI.View.IWebViewAPI.IWebClientErrorHandler __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.UI.View.IWebViewAPI.IWebClientErrorHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// GetObject maps each handle to its managed wrapper without taking ownership; a
				// null handle gives a null wrapper, which is passed on as is.
				global::Android.Webkit.WebView? webView = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_webView, JniHandleOwnership.DoNotTransfer);
				global::Android.Webkit.WebViewRenderProcess? webViewRenderProcess = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebViewRenderProcess> (native_webViewRenderProcess, JniHandleOwnership.DoNotTransfer);
				__this.OnRenderProcessUnresponsive (webView, webViewRenderProcess);
			}

			/// <summary>
			/// Forwards both arguments to the Java method as object handles, mapping a null managed
			/// argument to IntPtr.Zero, which Java sees as null.
			/// </summary>
			public unsafe void OnRenderProcessUnresponsive (global::Android.Webkit.WebView? webView, global::Android.Webkit.WebViewRenderProcess? webViewRenderProcess)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// The handle is read from the managed wrapper, so the wrapper must stay alive
					// until the Java call returns.
					__args [0] = new JniArgumentValue ((webView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) webView).Handle);
					__args [1] = new JniArgumentValue ((webViewRenderProcess == null) ? IntPtr.Zero : ((global::Java.Lang.Object) webViewRenderProcess).Handle);
					// Void call by name and signature; both parameter types must match the Java
					// method declaration.
					_members_com_zenteza_ads_internal_ui_view_WebViewAPI_WebClientErrorHandler.InstanceMethods.InvokeAbstractVoidMethod ("onRenderProcessUnresponsive.(Landroid/webkit/WebView;Landroid/webkit/WebViewRenderProcess;)V", this, __args);
				} finally {
					// Keeps both wrappers reachable until after the call, so the garbage collector
					// cannot finalize them and invalidate the handles passed to Java.
					GC.KeepAlive (webView);
					GC.KeepAlive (webViewRenderProcess);
				}
			}

			/// <summary>
			/// Cached delegate for onWebRenderingProcessGone, whose Java method returns a boolean
			/// (signature ending in Z).
			/// </summary>
			static Delegate? cb_onWebRenderingProcessGone_OnWebRenderingProcessGone_Landroid_webkit_WebView_Ljava_lang_Boolean__Z;
			static Delegate GetOnWebRenderingProcessGone_Landroid_webkit_WebView_Ljava_lang_Boolean_Handler ()
			{
				// The marshal type _JniMarshal_PPLL_Z matches two object references and a boolean
				// return.
				if (cb_onWebRenderingProcessGone_OnWebRenderingProcessGone_Landroid_webkit_WebView_Ljava_lang_Boolean__Z == null)
					cb_onWebRenderingProcessGone_OnWebRenderingProcessGone_Landroid_webkit_WebView_Ljava_lang_Boolean__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_OnWebRenderingProcessGone_Landroid_webkit_WebView_Ljava_lang_Boolean_);
				return cb_onWebRenderingProcessGone_OnWebRenderingProcessGone_Landroid_webkit_WebView_Ljava_lang_Boolean__Z;
			}

			/// <summary>
			/// Called from Java with a WebView and a boxed java.lang.Boolean; the bool result goes
			/// back to Java as the method's return value.
			/// </summary>
			static bool n_OnWebRenderingProcessGone_Landroid_webkit_WebView_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_p1)
			{
				global::Com.Zenteza.Ads.Internal.UI.View.IWebViewAPI.IWebClientErrorHandler __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.UI.View.IWebViewAPI.IWebClientErrorHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Webkit.WebView? view = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_view, JniHandleOwnership.DoNotTransfer);
				// p1 is a Java object, not a primitive, so it can be null and is wrapped as
				// Java.Lang.Boolean rather than converted to bool.
				global::Java.Lang.Boolean? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p1, JniHandleOwnership.DoNotTransfer);
				// The managed handler's answer is passed back to Java unchanged.
				bool __ret = __this.OnWebRenderingProcessGone (view, p1);
				return __ret;
			}

			/// <summary>
			/// Same argument handling as OnRenderProcessUnresponsive, but the Java method returns a
			/// boolean, so the result of the call is returned directly from inside the try.
			/// </summary>
			public unsafe bool OnWebRenderingProcessGone (global::Android.Webkit.WebView? view, global::Java.Lang.Boolean? p1)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null Java.Lang.Boolean is sent as a Java null, which is different from a
					// boxed false.
					__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					// Uses the boolean variant of the abstract-method invoker so the Java return
					// value comes back as a .NET bool.
					return _members_com_zenteza_ads_internal_ui_view_WebViewAPI_WebClientErrorHandler.InstanceMethods.InvokeAbstractBooleanMethod ("onWebRenderingProcessGone.(Landroid/webkit/WebView;Ljava/lang/Boolean;)Z", this, __args);
				} finally {
					// Runs after the return value is computed, keeping both wrappers alive through
					// the whole Java call.
					GC.KeepAlive (view);
					GC.KeepAlive (p1);
				}
			}

		}
	}
}
