/*
 * Exposes a Java session-service class to .NET. The static Create obtains a Java instance from a
 * partner, a web view and a flag. Instance methods set the ad view, add or remove friendly
 * obstructions, and tear the session down. Each method packs its arguments into a stack buffer and
 * calls the Java method by name and JNI signature through the shared _members table. Each virtual
 * method also has a static n_ callback and a cached delegate, through which Java can reach a
 * managed override. Tear-down reports back through the nested ITearDownHandler interface, and its
 * invoker wraps Java implementations of that interface.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Iab.Omid.Library.Zenteza.Adsession {
	/// <summary>
	/// <para>Interface between managed and native Javascript.</para>
	/// </summary>
	/// <remarks>
	///         <para>Interface between managed and native Javascript.</para>
	///         <para>As part of Open Measurement SDK.</para>
	/// </remarks>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession']/class[@name='JavaScriptSessionService']"
	[global::Android.Runtime.Register ("com/iab/omid/library/zenteza/adsession/JavaScriptSessionService", DoNotGenerateAcw=true)]
	public class JavaScriptSessionService : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class, read from the shared peer-member table each time it is asked
		/// for.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports the shared table, so runtime lookups for this type resolve against the Java
		/// session-service class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType below, tells the runtime which Java class and managed type
		/// this wrapper represents; subclasses rely on this to tell their own type from this base.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; the transfer value decides whether this object takes
		/// ownership. No public constructor exists, so managed code obtains instances through
		/// Create.
		/// </summary>
		protected JavaScriptSessionService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the delegate for the addFriendlyObstruction callback, built on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate? cb_addFriendlyObstruction_AddFriendlyObstruction_Landroid_view_View_Lcom_iab_omid_library_zenteza_adsession_FriendlyObstructionPurpose_Ljava_lang_String__V;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AddFriendlyObstruction names this method, and the runtime
		/// calls it to get the delegate it binds to the Java method. The delegate is built once and
		/// then cached.
		/// </summary>
		static Delegate GetAddFriendlyObstruction_Landroid_view_View_Lcom_iab_omid_library_zenteza_adsession_FriendlyObstructionPurpose_Ljava_lang_String_Handler ()
		{
			if (cb_addFriendlyObstruction_AddFriendlyObstruction_Landroid_view_View_Lcom_iab_omid_library_zenteza_adsession_FriendlyObstructionPurpose_Ljava_lang_String__V == null)
				cb_addFriendlyObstruction_AddFriendlyObstruction_Landroid_view_View_Lcom_iab_omid_library_zenteza_adsession_FriendlyObstructionPurpose_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_AddFriendlyObstruction_Landroid_view_View_Lcom_iab_omid_library_zenteza_adsession_FriendlyObstructionPurpose_Ljava_lang_String_);
			return cb_addFriendlyObstruction_AddFriendlyObstruction_Landroid_view_View_Lcom_iab_omid_library_zenteza_adsession_FriendlyObstructionPurpose_Ljava_lang_String__V;
		}

		/// <summary>
		/// Runs when Java calls addFriendlyObstruction on an object backed by a managed instance.
		/// It rebuilds the view, the purpose and the string from their handles without taking
		/// ownership, then calls the virtual method so any managed override runs.
		/// </summary>
		static void n_AddFriendlyObstruction_Landroid_view_View_Lcom_iab_omid_library_zenteza_adsession_FriendlyObstructionPurpose_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// The null-forgiving operator assumes Java always passes a live receiver; the three
			// arguments, by contrast, may each come back null.
			global::Com.Iab.Omid.Library.Zenteza.Adsession.JavaScriptSessionService __this = global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.JavaScriptSessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Iab.Omid.Library.Zenteza.Adsession.FriendlyObstructionPurpose? p1 = global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.FriendlyObstructionPurpose> (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.AddFriendlyObstruction (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession']/class[@name='JavaScriptSessionService']/method[@name='addFriendlyObstruction' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='com.iab.omid.library.zenteza.adsession.FriendlyObstructionPurpose'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("addFriendlyObstruction", "(Landroid/view/View;Lcom/iab/omid/library/zenteza/adsession/FriendlyObstructionPurpose;Ljava/lang/String;)V", "GetAddFriendlyObstruction_Landroid_view_View_Lcom_iab_omid_library_zenteza_adsession_FriendlyObstructionPurpose_Ljava_lang_String_Handler")]
		public virtual unsafe void AddFriendlyObstruction (global::Android.Views.View? p0, global::Com.Iab.Omid.Library.Zenteza.Adsession.FriendlyObstructionPurpose? p1, string? p2)
		{
			// Only the string needs a new JNI reference here; the view and purpose already carry
			// Java handles and are passed through directly.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument is sent as a zero handle, which Java receives as null; the same
				// pattern applies to the purpose in the next slot.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				// The call is resolved by the name-plus-signature key; the argument order in the
				// buffer must match the order in that signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addFriendlyObstruction.(Landroid/view/View;Lcom/iab/omid/library/zenteza/adsession/FriendlyObstructionPurpose;Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the string reference whether or not the Java call throws. The KeepAlive
				// calls that follow keep the view and the purpose reachable until Java has used
				// their handles.
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession']/class[@name='JavaScriptSessionService']/method[@name='create' and count(parameter)=3 and parameter[1][@type='com.iab.omid.library.zenteza.adsession.Partner'] and parameter[2][@type='android.webkit.WebView'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("create", "(Lcom/iab/omid/library/zenteza/adsession/Partner;Landroid/webkit/WebView;Z)Lcom/iab/omid/library/zenteza/adsession/JavaScriptSessionService;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Zenteza.Adsession.JavaScriptSessionService? Create (global::Com.Iab.Omid.Library.Zenteza.Adsession.Partner? p0, global::Android.Webkit.WebView? p1, bool p2)
		{
			// Create is static and has no callback registration, so subclasses cannot override it;
			// it always calls the Java static method named here.
			const string __id = "create.(Lcom/iab/omid/library/zenteza/adsession/Partner;Landroid/webkit/WebView;Z)Lcom/iab/omid/library/zenteza/adsession/JavaScriptSessionService;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Partner and web view are passed by their existing Java handles, or as zero when
				// null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The bool goes into the argument slot as a JNI boolean, matching the Z in the
				// signature.
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned Java object and takes ownership of its local reference. If
				// Java returned null, the nullable return type allows a null result here.
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.JavaScriptSessionService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both managed arguments alive until the static call returns, because only
				// their raw handles were placed in the buffer.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the removeAllFriendlyObstructions callback, created on first use.
		/// </summary>
		static Delegate? cb_removeAllFriendlyObstructions_RemoveAllFriendlyObstructions_V;
#pragma warning disable 0169
		static Delegate GetRemoveAllFriendlyObstructionsHandler ()
		{
			if (cb_removeAllFriendlyObstructions_RemoveAllFriendlyObstructions_V == null)
				cb_removeAllFriendlyObstructions_RemoveAllFriendlyObstructions_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAllFriendlyObstructions);
			return cb_removeAllFriendlyObstructions_RemoveAllFriendlyObstructions_V;
		}

		/// <summary>
		/// Called from Java with no arguments besides the receiver; it forwards to the virtual
		/// method so a managed override takes effect.
		/// </summary>
		static void n_RemoveAllFriendlyObstructions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Iab.Omid.Library.Zenteza.Adsession.JavaScriptSessionService __this = global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.JavaScriptSessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAllFriendlyObstructions ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession']/class[@name='JavaScriptSessionService']/method[@name='removeAllFriendlyObstructions' and count(parameter)=0]"
		[global::Android.Runtime.Register ("removeAllFriendlyObstructions", "()V", "GetRemoveAllFriendlyObstructionsHandler")]
		public virtual unsafe void RemoveAllFriendlyObstructions ()
		{
			// With no arguments, the call passes a null argument buffer instead of allocating one.
			const string __id = "removeAllFriendlyObstructions.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the removeFriendlyObstruction callback, created on first use.
		/// </summary>
		static Delegate? cb_removeFriendlyObstruction_RemoveFriendlyObstruction_Landroid_view_View__V;
#pragma warning disable 0169
		static Delegate GetRemoveFriendlyObstruction_Landroid_view_View_Handler ()
		{
			if (cb_removeFriendlyObstruction_RemoveFriendlyObstruction_Landroid_view_View__V == null)
				cb_removeFriendlyObstruction_RemoveFriendlyObstruction_Landroid_view_View__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveFriendlyObstruction_Landroid_view_View_);
			return cb_removeFriendlyObstruction_RemoveFriendlyObstruction_Landroid_view_View__V;
		}

		/// <summary>
		/// Rebuilds the view from its handle without taking ownership and forwards it to the
		/// virtual method; a null handle arrives as a null view.
		/// </summary>
		static void n_RemoveFriendlyObstruction_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Iab.Omid.Library.Zenteza.Adsession.JavaScriptSessionService __this = global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.JavaScriptSessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveFriendlyObstruction (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession']/class[@name='JavaScriptSessionService']/method[@name='removeFriendlyObstruction' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("removeFriendlyObstruction", "(Landroid/view/View;)V", "GetRemoveFriendlyObstruction_Landroid_view_View_Handler")]
		public virtual unsafe void RemoveFriendlyObstruction (global::Android.Views.View? p0)
		{
			// Removes a single view by passing its Java handle; the Java side decides what happens
			// if that view was never added.
			const string __id = "removeFriendlyObstruction.(Landroid/view/View;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view is sent as a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the view alive until the Java call has finished with its handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setAdView callback, created on first use.
		/// </summary>
		static Delegate? cb_setAdView_SetAdView_Landroid_view_View__V;
#pragma warning disable 0169
		static Delegate GetSetAdView_Landroid_view_View_Handler ()
		{
			if (cb_setAdView_SetAdView_Landroid_view_View__V == null)
				cb_setAdView_SetAdView_Landroid_view_View__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAdView_Landroid_view_View_);
			return cb_setAdView_SetAdView_Landroid_view_View__V;
		}

		/// <summary>
		/// Entry point for Java calls to setAdView. It finds the managed receiver, rebuilds the
		/// view from its handle without taking ownership, and calls the virtual method.
		/// </summary>
		static void n_SetAdView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Iab.Omid.Library.Zenteza.Adsession.JavaScriptSessionService __this = global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.JavaScriptSessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAdView (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession']/class[@name='JavaScriptSessionService']/method[@name='setAdView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("setAdView", "(Landroid/view/View;)V", "GetSetAdView_Landroid_view_View_Handler")]
		public virtual unsafe void SetAdView (global::Android.Views.View? p0)
		{
			// Passes the ad view to Java by its existing handle, or as null, through the same
			// one-slot pattern used by RemoveFriendlyObstruction.
			const string __id = "setAdView.(Landroid/view/View;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the view reachable until the Java call returns.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the tearDown callback, created on first use.
		/// </summary>
		static Delegate? cb_tearDown_TearDown_Lcom_iab_omid_library_zenteza_adsession_JavaScriptSessionService_TearDownHandler__V;
#pragma warning disable 0169
		static Delegate GetTearDown_Lcom_iab_omid_library_zenteza_adsession_JavaScriptSessionService_TearDownHandler_Handler ()
		{
			if (cb_tearDown_TearDown_Lcom_iab_omid_library_zenteza_adsession_JavaScriptSessionService_TearDownHandler__V == null)
				cb_tearDown_TearDown_Lcom_iab_omid_library_zenteza_adsession_JavaScriptSessionService_TearDownHandler__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TearDown_Lcom_iab_omid_library_zenteza_adsession_JavaScriptSessionService_TearDownHandler_);
			return cb_tearDown_TearDown_Lcom_iab_omid_library_zenteza_adsession_JavaScriptSessionService_TearDownHandler__V;
		}

		/// <summary>
		/// Rebuilds the handler argument as an ITearDownHandler. When the Java object has no
		/// managed peer, the interface's Register attribute points to ITearDownHandlerInvoker to
		/// wrap it.
		/// </summary>
		static void n_TearDown_Lcom_iab_omid_library_zenteza_adsession_JavaScriptSessionService_TearDownHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Iab.Omid.Library.Zenteza.Adsession.JavaScriptSessionService __this = global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.JavaScriptSessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Iab.Omid.Library.Zenteza.Adsession.JavaScriptSessionService.ITearDownHandler? p0 = global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.JavaScriptSessionService.ITearDownHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TearDown (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession']/class[@name='JavaScriptSessionService']/method[@name='tearDown' and count(parameter)=1 and parameter[1][@type='com.iab.omid.library.zenteza.adsession.JavaScriptSessionService.TearDownHandler']]"
		[global::Android.Runtime.Register ("tearDown", "(Lcom/iab/omid/library/zenteza/adsession/JavaScriptSessionService$TearDownHandler;)V", "GetTearDown_Lcom_iab_omid_library_zenteza_adsession_JavaScriptSessionService_TearDownHandler_Handler")]
		public virtual unsafe void TearDown (global::Com.Iab.Omid.Library.Zenteza.Adsession.JavaScriptSessionService.ITearDownHandler? p0)
		{
			// Tear-down takes a handler object; Java reports completion by calling that handler's
			// onTearDown with a boolean.
			const string __id = "tearDown.(Lcom/iab/omid/library/zenteza/adsession/JavaScriptSessionService$TearDownHandler;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The handler is passed by its Java handle, so a managed handler must already have
				// a Java peer; a null handler is sent as zero.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the handler object reachable for the length of the call; after that, the
				// Java side's own reference determines how long it lives.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Peer-member table keyed on the Java class name; every member of this type except the
		/// nested invoker resolves through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/iab/omid/library/zenteza/adsession/JavaScriptSessionService", typeof (JavaScriptSessionService));

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession']/class[@name='JavaScriptSessionService']/interface[@name='TearDownHandler']"
		[global::Android.Runtime.Register ("com/iab/omid/library/zenteza/adsession/JavaScriptSessionService$TearDownHandler", DoNotGenerateAcw=true)]
		internal class ITearDownHandlerInvoker : global::Java.Lang.Object, ITearDownHandler {
			/// <summary>
			/// The nested invoker keeps its own table, keyed on the inner Java interface name with
			/// its dollar-sign separator.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members_com_iab_omid_library_zenteza_adsession_JavaScriptSessionService_TearDownHandler.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Wraps a Java object that implements the tear-down interface; the transfer value
			/// decides who owns the reference.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2092:'DynamicallyAccessedMemberTypes.NonPublicConstructors' in call to 'System.Type.GetConstructor(Type[])' will not be preserved.", Justification="Interface invokers are only ever instantiated via the ConstructorForType method.")]
			[Preserve (Conditional = true)]
			public ITearDownHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Points runtime lookups at the tear-down interface's table rather than the outer
			/// class's table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members_com_iab_omid_library_zenteza_adsession_JavaScriptSessionService_TearDownHandler;

			/// <summary>
			/// Together with ThresholdType below, tells the runtime that this wrapper stands for
			/// the tear-down interface.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members_com_iab_omid_library_zenteza_adsession_JavaScriptSessionService_TearDownHandler.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members_com_iab_omid_library_zenteza_adsession_JavaScriptSessionService_TearDownHandler.ManagedPeerType; }
			}

			/// <summary>
			/// Cached delegate for the onTearDown callback; the Register attribute on the interface
			/// method names the method that returns it.
			/// </summary>
			static Delegate? cb_onTearDown_OnTearDown_Z_V;
#pragma warning disable 0169
			/// <summary>
			/// Builds the onTearDown delegate on first request and returns the cached one
			/// afterwards.
			/// </summary>
			static Delegate GetOnTearDown_ZHandler ()
			{
				if (cb_onTearDown_OnTearDown_Z_V == null)
					cb_onTearDown_OnTearDown_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnTearDown_Z);
				return cb_onTearDown_OnTearDown_Z_V;
			}

			/// <summary>
			/// Runs when Java calls onTearDown on an object backed by a managed handler. The
			/// boolean arrives as a plain value, so only the receiver needs converting.
			/// </summary>
			static void n_OnTearDown_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Iab.Omid.Library.Zenteza.Adsession.JavaScriptSessionService.ITearDownHandler __this = global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.JavaScriptSessionService.ITearDownHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnTearDown (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession']/class[@name='JavaScriptSessionService']/interface[@name='TearDownHandler']/method[@name='onTearDown' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:'target method' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to 'System.Type.GetMethod(String, BindingFlags, Binder, CallingConventions, Type[], ParameterModifier[])'. The return value of method 'System.Type.GetType()' does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification="Interface methods are preserved via the `[Register]` attribute on the interface.")]
			public unsafe void OnTearDown (bool p0)
			{
				// One slot is enough for the single boolean, and nothing here needs releasing
				// because no JNI references are created.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Calls the Java interface's abstract method by name and signature, so the Java
				// object's own implementation runs.
				_members_com_iab_omid_library_zenteza_adsession_JavaScriptSessionService_TearDownHandler.InstanceMethods.InvokeAbstractVoidMethod ("onTearDown.(Z)V", this, __args);
			}

			/// <summary>
			/// Peer-member table for the inner Java interface, bound to this invoker type.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members_com_iab_omid_library_zenteza_adsession_JavaScriptSessionService_TearDownHandler = new XAPeerMembers ("com/iab/omid/library/zenteza/adsession/JavaScriptSessionService$TearDownHandler", typeof (ITearDownHandlerInvoker));
		}

		/// <summary>
		/// The third Register argument names the invoker type, which is used to wrap any Java
		/// object that implements this interface but has no managed peer.
		/// </summary>
		[global::Android.Runtime.Register ("com/iab/omid/library/zenteza/adsession/JavaScriptSessionService$TearDownHandler", "", "Com.Iab.Omid.Library.Zenteza.Adsession.JavaScriptSessionService/ITearDownHandlerInvoker")]
		public interface ITearDownHandler : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession']/class[@name='JavaScriptSessionService']/interface[@name='TearDownHandler']/method[@name='onTearDown' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:'target method' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to 'System.Type.GetMethod(String, BindingFlags, Binder, CallingConventions, Type[], ParameterModifier[])'. The return value of method 'System.Type.GetType()' does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification="Interface methods are preserved via the `[Register]` attribute on the interface.")]
			[global::Android.Runtime.Register ("onTearDown", "(Z)V", "GetOnTearDown_ZHandler:Com.Iab.Omid.Library.Zenteza.Adsession.JavaScriptSessionService/ITearDownHandlerInvoker, ComZentezaAds")]
			void OnTearDown (bool p0);

		}
	}
}
