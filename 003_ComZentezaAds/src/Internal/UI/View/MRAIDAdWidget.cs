/*
 * Binds a Java Android ad view that extends RelativeLayout and lets .NET code drive it through
 * JNI: create it from a Context, read its Url, close it, pause and resume its web content, destroy
 * or link its WebView, show a website and set its orientation. Each wrapper method looks up the
 * Java method in the shared _members table by a "name.signature" key and calls it on this object's
 * Java handle. Callback interfaces (close, orientation, touch) have invoker classes that wrap Java
 * implementations for .NET and static n_ methods that let Java call .NET implementations. The
 * ViewTouch event sits on top of SetOnViewTouchListener through one lazily created listener object
 * that fans each touch out to the event's handlers.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.UI.View {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/class[@name='MRAIDAdWidget']"
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/ui/view/MRAIDAdWidget", DoNotGenerateAcw=true)]
	public sealed class MRAIDAdWidget : global::Android.Widget.RelativeLayout {
		/// <summary>
		/// Per-type JNI table keyed to the Java class name; every instance method, constructor and
		/// class lookup below goes through it, and it caches method IDs by their "name.signature"
		/// key.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/internal/ui/view/MRAIDAdWidget", typeof (MRAIDAdWidget));

		/// <summary>
		/// Global reference to the Java class, resolved through _members; hides the base class's
		/// class_ref so lookups made through this type use the widget's own class.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's table makes calls made through the base Java.Lang.Object machinery
		/// resolve against the widget's Java class rather than RelativeLayout's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class and managed type that this binding covers; the runtime compares against them
		/// when it dispatches and activates peers.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer decides whether this wrapper takes over the
		/// given reference (TransferLocalRef) or leaves it with the caller (DoNotTransfer).
		/// </summary>
		internal MRAIDAdWidget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/class[@name='MRAIDAdWidget']/constructor[@name='MRAIDAdWidget' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe MRAIDAdWidget (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so creating a
			// second Java object here would orphan the first one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot for the single Context argument, matching the
				// "(Landroid/content/Context;)V" signature; it is freed when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context);
				// The handle is bound between the start and finish steps, so the managed peer is
				// already linked to its Java object by the time the Java constructor completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				// TransferLocalRef hands the local reference from StartCreateInstance to this
				// peer, which turns it into its own reference and releases the local one.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// The argument slot holds only the raw handle of context, so the wrapper must stay
				// reachable until the JNI call returns, or it could be collected and its reference
				// released mid-call.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Reads the URL from the Java getUrl method on every access; nothing is cached on the .NET
		/// side.
		/// </summary>
		public unsafe string Url {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/class[@name='MRAIDAdWidget']/method[@name='getUrl' and count(parameter)=0]"
			[Register ("getUrl", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getUrl.()Ljava/lang/String;";
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString converts the Java string and deletes the local reference because of
				// TransferLocalRef. If Java returns null the result is null, since the ! only
				// silences the nullability check.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/class[@name='MRAIDAdWidget']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "")]
		public unsafe void Close ()
		{
			const string __id = "close.()V";
			// Nonvirtual dispatch always runs this Java class's own close, and no argument array
			// is needed for a "()V" method.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/class[@name='MRAIDAdWidget']/method[@name='destroyWebView' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("destroyWebView", "(J)V", "")]
		public unsafe void DestroyWebView (long webViewDestroyDelay)
		{
			// The "(J)V" key marks a single Java long argument, so webViewDestroyDelay is passed
			// through as a 64-bit value with no conversion.
			const string __id = "destroyWebView.(J)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (webViewDestroyDelay);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/class[@name='MRAIDAdWidget']/method[@name='linkWebView' and count(parameter)=1 and parameter[1][@type='android.webkit.WebViewClient']]"
		[Register ("linkWebView", "(Landroid/webkit/WebViewClient;)V", "")]
		public unsafe void LinkWebView (global::Android.Webkit.WebViewClient? vngWebViewClient)
		{
			const string __id = "linkWebView.(Landroid/webkit/WebViewClient;)V";
			// vngWebViewClient may be null; JniArgumentValue then carries a null reference, and
			// what that means is up to the Java linkWebView.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (vngWebViewClient);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the client wrapper alive until Java has received its handle.
				global::System.GC.KeepAlive (vngWebViewClient);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/class[@name='MRAIDAdWidget']/method[@name='pauseWeb' and count(parameter)=0]"
		[Register ("pauseWeb", "()V", "")]
		public unsafe void PauseWeb ()
		{
			const string __id = "pauseWeb.()V";
			// Pauses the widget's web content through the Java method; ResumeWeb is its
			// counterpart.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/class[@name='MRAIDAdWidget']/method[@name='resumeWeb' and count(parameter)=0]"
		[Register ("resumeWeb", "()V", "")]
		public unsafe void ResumeWeb ()
		{
			const string __id = "resumeWeb.()V";
			// Resumes web content through the Java resumeWeb method.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/class[@name='MRAIDAdWidget']/interface[@name='MRAIDAdWidget.CloseDelegate']"
		[Register ("com/zenteza/ads/internal/ui/view/MRAIDAdWidget$CloseDelegate", "", "Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget/ICloseDelegateInvoker")]
		public interface ICloseDelegate : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/class[@name='MRAIDAdWidget']/interface[@name='MRAIDAdWidget.CloseDelegate']/method[@name='close' and count(parameter)=0]"
			[Register ("close", "()V", "GetCloseHandler:Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget/ICloseDelegateInvoker, ComZentezaAds")]
			void Close ();
		}

		/// <summary>
		/// Wraps a Java object that implements CloseDelegate, so .NET code can hold it as
		/// ICloseDelegate. The Register entry on ICloseDelegate.Close names GetCloseHandler in this
		/// class as its connector for .NET implementations.
		/// </summary>
		[global::Android.Runtime.Register ("com/zenteza/ads/internal/ui/view/MRAIDAdWidget$CloseDelegate", DoNotGenerateAcw=true)]
		internal class ICloseDelegateInvoker : global::Java.Lang.Object, ICloseDelegate {
			/// <summary>
			/// JNI table for the Java CloseDelegate interface; Close below resolves "close.()V"
			/// against it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members_com_zenteza_ads_internal_ui_view_MRAIDAdWidget_CloseDelegate = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/internal/ui/view/MRAIDAdWidget$CloseDelegate", typeof (ICloseDelegateInvoker));

			static IntPtr java_class_ref {
				get { return _members_com_zenteza_ads_internal_ui_view_MRAIDAdWidget_CloseDelegate.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_com_zenteza_ads_internal_ui_view_MRAIDAdWidget_CloseDelegate; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members_com_zenteza_ads_internal_ui_view_MRAIDAdWidget_CloseDelegate.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members_com_zenteza_ads_internal_ui_view_MRAIDAdWidget_CloseDelegate.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime when a Java CloseDelegate reaches .NET and no managed peer
			/// exists for it yet.
			/// </summary>
			public ICloseDelegateInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}
			/// <summary>
			/// Cached marshalling delegate, created on the first call to GetCloseHandler and reused
			/// afterwards.
			/// </summary>
			static Delegate cb_close_Close_V;
			static Delegate GetCloseHandler ()
			{
				// Builds the delegate only once. It is passed as _JniMarshal_PP_V because close
				// takes the JNI environment and the target object and returns nothing.
				if (cb_close_Close_V == null)
					cb_close_Close_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
				return cb_close_Close_V;
			}

			/// <summary>
			/// Entry point Java calls when its close reaches a .NET implementation of
			/// ICloseDelegate: it maps the raw handle to that managed object and forwards the call.
			/// </summary>
			static void n_Close (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer because the reference belongs to the Java caller's frame and must
				// not be released here.
				global::Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget.ICloseDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget.ICloseDelegate> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				__this.Close ();
			}

			public unsafe void Close ()
			{
				const string __id = "close.()V";
				// Abstract invocation performs a virtual call, so whichever Java class implements
				// CloseDelegate supplies close.
				_members_com_zenteza_ads_internal_ui_view_MRAIDAdWidget_CloseDelegate.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			}

		}

		/// <summary>
		/// Holds the same three constants as IAdStopReason and marks them obsolete, pointing
		/// callers at the interface members; its values must stay equal to the interface's.
		/// </summary>
		[global::Android.Runtime.Register ("mono/internal/com/zenteza/ads/internal/ui/view/MRAIDAdWidget$AdStopReason", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget.IAdStopReason' type. This class will be removed in a future release.")]
		public abstract class AdStopReason : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/class[@name='MRAIDAdWidget']/interface[@name='MRAIDAdWidget.AdStopReason']/field[@name='IS_AD_FINISHED_BY_API']"
			[Register ("IS_AD_FINISHED_BY_API")]
			[global::System.Obsolete ("Use 'Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget.IAdStopReason.IsAdFinishedByApi'. This class will be removed in a future release.")]
			public const int IsAdFinishedByApi = (int) 4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/class[@name='MRAIDAdWidget']/interface[@name='MRAIDAdWidget.AdStopReason']/field[@name='IS_AD_FINISHING']"
			[Register ("IS_AD_FINISHING")]
			[global::System.Obsolete ("Use 'Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget.IAdStopReason.IsAdFinishing'. This class will be removed in a future release.")]
			public const int IsAdFinishing = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/class[@name='MRAIDAdWidget']/interface[@name='MRAIDAdWidget.AdStopReason']/field[@name='IS_CHANGING_CONFIGURATION']"
			[Register ("IS_CHANGING_CONFIGURATION")]
			[global::System.Obsolete ("Use 'Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget.IAdStopReason.IsChangingConfiguration'. This class will be removed in a future release.")]
			public const int IsChangingConfiguration = (int) 1;

			/// <summary>
			/// The internal constructor means no code outside this assembly can derive from or
			/// create this holder.
			/// </summary>
			internal AdStopReason () {}
		}

		/// <summary>
		/// Wraps a Java object that implements the AdStopReason annotation interface. Each
		/// annotation method has a cached delegate, a static n_ callback for Java-to-.NET calls and
		/// an instance method for .NET-to-Java calls.
		/// </summary>
		[global::Android.Runtime.Register ("com/zenteza/ads/internal/ui/view/MRAIDAdWidget$AdStopReason", DoNotGenerateAcw=true)]
		internal class IAdStopReasonInvoker : global::Java.Lang.Object, IAdStopReason {
			/// <summary>
			/// annotationType, equals, hashCode and toString are declared on
			/// java.lang.annotation.Annotation, so the calls below resolve against this table
			/// rather than the AdStopReason one.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members_java_lang_annotation_Annotation = new global::Android.Runtime.XAPeerMembers ("java/lang/annotation/Annotation", typeof (IAdStopReasonInvoker));
			/// <summary>
			/// Supplies JniPeerMembers, ThresholdClass and ThresholdType for this invoker.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members_com_zenteza_ads_internal_ui_view_MRAIDAdWidget_AdStopReason = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/internal/ui/view/MRAIDAdWidget$AdStopReason", typeof (IAdStopReasonInvoker));
			static readonly global::Java.Interop.JniPeerMembers _members_Java_Interop_IJavaPeerable = new global::Android.Runtime.XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (IAdStopReasonInvoker));
			static readonly global::Java.Interop.JniPeerMembers _members_Android_Runtime_IJavaObject = new global::Android.Runtime.XAPeerMembers ("Android/Runtime/IJavaObject", typeof (IAdStopReasonInvoker));
			static readonly global::Java.Interop.JniPeerMembers _members_System_IDisposable = new global::Android.Runtime.XAPeerMembers ("System/IDisposable", typeof (IAdStopReasonInvoker));

			static IntPtr java_class_ref {
				get { return _members_com_zenteza_ads_internal_ui_view_MRAIDAdWidget_AdStopReason.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_com_zenteza_ads_internal_ui_view_MRAIDAdWidget_AdStopReason; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members_com_zenteza_ads_internal_ui_view_MRAIDAdWidget_AdStopReason.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members_com_zenteza_ads_internal_ui_view_MRAIDAdWidget_AdStopReason.ManagedPeerType; }
			}

			public IAdStopReasonInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}
			static Delegate cb_annotationType_AnnotationType_Ljava_lang_Class_;
			static Delegate GetAnnotationTypeHandler ()
			{
				if (cb_annotationType_AnnotationType_Ljava_lang_Class_ == null)
					cb_annotationType_AnnotationType_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
				return cb_annotationType_AnnotationType_Ljava_lang_Class_;
			}

			static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget.IAdStopReason __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget.IAdStopReason> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// The returned Class is handed to Java as a new local reference, which the JNI
				// caller then owns.
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
			}

			public unsafe global::Java.Lang.Class AnnotationType ()
			{
				const string __id = "annotationType.()Ljava/lang/Class;";
				global::Java.Interop.JniObjectReference __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the returned Class, taking ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}

			static Delegate cb_equals_Equals_Ljava_lang_Object__Z;
			static Delegate GetEquals_Ljava_lang_Object_Handler ()
			{
				if (cb_equals_Equals_Ljava_lang_Object__Z == null)
					cb_equals_Equals_Ljava_lang_Object__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
				return cb_equals_Equals_Ljava_lang_Object__Z;
			}

			static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				global::Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget.IAdStopReason __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget.IAdStopReason> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// obj stays nullable here, since Java may pass null to equals.
				global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return __this.Equals (obj);
			}

			public unsafe bool Equals (global::Java.Lang.Object? obj)
			{
				const string __id = "equals.(Ljava/lang/Object;)Z";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (obj);
					// Called through the Annotation table because equals is declared there; the
					// result is the Java implementation's answer.
					return _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				} finally {
					// Keeps obj's wrapper alive until the JNI call has used its handle.
					global::System.GC.KeepAlive (obj);
				}
			}

			static Delegate cb_hashCode_GetHashCode_I;
			static Delegate GetGetHashCodeHandler ()
			{
				if (cb_hashCode_GetHashCode_I == null)
					cb_hashCode_GetHashCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
				return cb_hashCode_GetHashCode_I;
			}

			/// <summary>
			/// Java hashCode reaching a .NET implementation is forwarded to its GetHashCode.
			/// </summary>
			static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget.IAdStopReason __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget.IAdStopReason> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return __this.GetHashCode ();
			}

			public unsafe int GetHashCode ()
			{
				const string __id = "hashCode.()I";
				// Returns the Java object's hashCode as a 32-bit int.
				return _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}

			static Delegate cb_toString_ToString_Ljava_lang_String_;
			static Delegate GetToStringHandler ()
			{
				if (cb_toString_ToString_Ljava_lang_String_ == null)
					cb_toString_ToString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
				return cb_toString_ToString_Ljava_lang_String_;
			}

			static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget.IAdStopReason __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget.IAdStopReason> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// NewString gives Java a fresh local reference holding the .NET string.
				return global::Android.Runtime.JNIEnv.NewString (__this.ToString ());
			}

			public unsafe string ToString ()
			{
				const string __id = "toString.()Ljava/lang/String;";
				global::Java.Interop.JniObjectReference __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converts the Java string and releases its local reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/class[@name='MRAIDAdWidget']/interface[@name='MRAIDAdWidget.AdStopReason']"
		[Register ("com/zenteza/ads/internal/ui/view/MRAIDAdWidget$AdStopReason", "", "Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget/IAdStopReasonInvoker")]
		public interface IAdStopReason : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
			/// <summary>
			/// The final true marks the table as describing a Java interface rather than a class.
			/// </summary>
			private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/internal/ui/view/MRAIDAdWidget$AdStopReason", typeof (MRAIDAdWidget.IAdStopReason), true);

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/class[@name='MRAIDAdWidget']/interface[@name='MRAIDAdWidget.AdStopReason']/field[@name='IS_AD_FINISHED_BY_API']"
			[Register ("IS_AD_FINISHED_BY_API")]
			public const int IsAdFinishedByApi = (int) 4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/class[@name='MRAIDAdWidget']/interface[@name='MRAIDAdWidget.AdStopReason']/field[@name='IS_AD_FINISHING']"
			[Register ("IS_AD_FINISHING")]
			public const int IsAdFinishing = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/class[@name='MRAIDAdWidget']/interface[@name='MRAIDAdWidget.AdStopReason']/field[@name='IS_CHANGING_CONFIGURATION']"
			[Register ("IS_CHANGING_CONFIGURATION")]
			public const int IsChangingConfiguration = (int) 1;

			/// <summary>
			/// Wraps the Java companion object of AdStopReason. It carries a third copy of the same
			/// three constants, which must stay equal to the interface values.
			/// </summary>
			[global::Android.Runtime.Register ("com/zenteza/ads/internal/ui/view/MRAIDAdWidget$AdStopReason$Companion", DoNotGenerateAcw=true)]
			public sealed class Companion : Java.Lang.Object {
				static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/internal/ui/view/MRAIDAdWidget$AdStopReason$Companion", typeof (MRAIDAdWidget.IAdStopReason.Companion));

				internal new static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/class[@name='MRAIDAdWidget']/interface[@name='MRAIDAdWidget.AdStopReason']/field[@name='IS_AD_FINISHED_BY_API']"
				[Register ("IS_AD_FINISHED_BY_API")]
				public const int IsAdFinishedByApi = (int) 4;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/class[@name='MRAIDAdWidget']/interface[@name='MRAIDAdWidget.AdStopReason']/field[@name='IS_AD_FINISHING']"
				[Register ("IS_AD_FINISHING")]
				public const int IsAdFinishing = (int) 2;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/class[@name='MRAIDAdWidget']/interface[@name='MRAIDAdWidget.AdStopReason']/field[@name='IS_CHANGING_CONFIGURATION']"
				[Register ("IS_CHANGING_CONFIGURATION")]
				public const int IsChangingConfiguration = (int) 1;

				/// <summary>
				/// Created only from an existing Java reference; .NET code has no way to construct
				/// one directly.
				/// </summary>
				internal Companion (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

			}


		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/class[@name='MRAIDAdWidget']/method[@name='setCloseDelegate' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.internal.ui.view.MRAIDAdWidget.CloseDelegate']]"
		[Register ("setCloseDelegate", "(Lcom/zenteza/ads/internal/ui/view/MRAIDAdWidget$CloseDelegate;)V", "")]
		public unsafe void SetCloseDelegate (global::Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget.ICloseDelegate closeDelegate)
		{
			// Registers closeDelegate with the Java widget; a .NET implementation is reached later
			// through ICloseDelegateInvoker.n_Close.
			const string __id = "setCloseDelegate.(Lcom/zenteza/ads/internal/ui/view/MRAIDAdWidget$CloseDelegate;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (closeDelegate);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the delegate wrapper alive until Java has received its handle.
				global::System.GC.KeepAlive (closeDelegate);
			}
		}

		/// <summary>
		/// Arguments for one ViewTouch event: the touch MotionEvent, which may be null, and a
		/// Handled flag that handlers can change to tell Java whether the touch was consumed.
		/// </summary>
		public class ViewTouchEventArgs : global::System.EventArgs {
			public ViewTouchEventArgs (bool handled, global::Android.Views.MotionEvent? e)
			{
				this.handled = handled;
				this.e = e;
			}
			bool handled;
			MotionEvent? e;
			/// <summary>
			/// Settable so that any handler can override the value passed in; the last handler to
			/// set it decides what IOnViewTouchListenerImplementor.OnTouch returns.
			/// </summary>
			public bool Handled
			{
				get { return handled; }
				set { handled = value; }
			}
			public global::Android.Views.MotionEvent? Event
			{
				get { return e; }
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/class[@name='MRAIDAdWidget']/interface[@name='MRAIDAdWidget.OnViewTouchListener']"
		[Register ("com/zenteza/ads/internal/ui/view/MRAIDAdWidget$OnViewTouchListener", "", "Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget/IOnViewTouchListenerInvoker")]
		public interface IOnViewTouchListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/class[@name='MRAIDAdWidget']/interface[@name='MRAIDAdWidget.OnViewTouchListener']/method[@name='onTouch' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
			[Register ("onTouch", "(Landroid/view/MotionEvent;)Z", "GetOnTouch_Landroid_view_MotionEvent_Handler:Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget/IOnViewTouchListenerInvoker, ComZentezaAds")]
			bool OnTouch (global::Android.Views.MotionEvent? e);
		}
  
		/// <summary>
		/// Wraps a Java OnViewTouchListener for .NET, and holds the n_OnTouch callback through
		/// which Java reaches .NET implementations of IOnViewTouchListener.
		/// </summary>
		[global::Android.Runtime.Register ("com/zenteza/ads/internal/ui/view/MRAIDAdWidget$OnViewTouchListener", DoNotGenerateAcw=true)]
		internal class IOnViewTouchListenerInvoker : global::Java.Lang.Object, IOnViewTouchListener {
			static readonly global::Java.Interop.JniPeerMembers _members_com_zenteza_ads_internal_ui_view_MRAIDAdWidget_OnViewTouchListener = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/internal/ui/view/MRAIDAdWidget$OnViewTouchListener", typeof (IOnViewTouchListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members_com_zenteza_ads_internal_ui_view_MRAIDAdWidget_OnViewTouchListener.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_com_zenteza_ads_internal_ui_view_MRAIDAdWidget_OnViewTouchListener; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members_com_zenteza_ads_internal_ui_view_MRAIDAdWidget_OnViewTouchListener.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members_com_zenteza_ads_internal_ui_view_MRAIDAdWidget_OnViewTouchListener.ManagedPeerType; }
			}

			public IOnViewTouchListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}
			static Delegate cb_onTouch_OnTouch_Landroid_view_MotionEvent__Z;
			static Delegate GetOnTouch_Landroid_view_MotionEvent_Handler ()
			{
				if (cb_onTouch_OnTouch_Landroid_view_MotionEvent__Z == null)
					cb_onTouch_OnTouch_Landroid_view_MotionEvent__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnTouch_Landroid_view_MotionEvent_);
				return cb_onTouch_OnTouch_Landroid_view_MotionEvent__Z;
			}

			static bool n_OnTouch_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
			{
				global::Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget.IOnViewTouchListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget.IOnViewTouchListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// The MotionEvent stays owned by the Java caller (DoNotTransfer) and may be null.
				global::Android.Views.MotionEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// The boolean from the .NET listener goes back to Java unchanged.
				bool __ret = __this.OnTouch (e);
				return __ret;
			}

			public unsafe bool OnTouch (global::Android.Views.MotionEvent? e)
			{
				const string __id = "onTouch.(Landroid/view/MotionEvent;)Z";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (e);
					// Virtual call into the Java listener; the boolean it returns is passed back
					// to the caller.
					var __rm = _members_com_zenteza_ads_internal_ui_view_MRAIDAdWidget_OnViewTouchListener.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					// Keeps the event wrapper alive until Java has used its handle.
					global::System.GC.KeepAlive (e);
				}
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/class[@name='MRAIDAdWidget']/method[@name='setOnViewTouchListener' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.internal.ui.view.MRAIDAdWidget.OnViewTouchListener']]"
		[Register ("setOnViewTouchListener", "(Lcom/zenteza/ads/internal/ui/view/MRAIDAdWidget$OnViewTouchListener;)V", "")]
		public unsafe void SetOnViewTouchListener (global::Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget.IOnViewTouchListener onViewTouchListener)
		{
			// Sets a single Java listener and replaces any earlier one. The ViewTouch event relies
			// on this method, so calling it directly replaces the listener that the event's
			// handlers are attached to.
			const string __id = "setOnViewTouchListener.(Lcom/zenteza/ads/internal/ui/view/MRAIDAdWidget$OnViewTouchListener;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (onViewTouchListener);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (onViewTouchListener);
			}
		}

		/// <summary>
		/// .NET event over the single Java listener slot: all subscribers share one
		/// IOnViewTouchListenerImplementor whose Handler delegate combines them.
		/// </summary>
		public event EventHandler<global::Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget.ViewTouchEventArgs> ViewTouch {
			add {
				// If weak_implementor_SetOnViewTouchListener has no live implementor, a new one is
				// created and passed to SetOnViewTouchListener; value is then combined into its
				// Handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget.IOnViewTouchListener, global::Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget.IOnViewTouchListenerImplementor>(
						ref weak_implementor_SetOnViewTouchListener,
						__CreateIOnViewTouchListenerImplementor,
						SetOnViewTouchListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removes value from the implementor's Handler. Once __IsEmpty reports no handlers
				// left, the Java listener is cleared by passing null.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget.IOnViewTouchListener, global::Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget.IOnViewTouchListenerImplementor>(
						ref weak_implementor_SetOnViewTouchListener,
						global::Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget.IOnViewTouchListenerImplementor.__IsEmpty,
						__v => SetOnViewTouchListener (null),
						__h => __h.Handler -= value);
			}
		}
		/// <summary>
		/// Weak, so this field alone does not keep the implementor alive; if it has been collected,
		/// the next add creates and registers a new one.
		/// </summary>
		System.WeakReference? weak_implementor_SetOnViewTouchListener;

		IOnViewTouchListenerImplementor __CreateIOnViewTouchListenerImplementor ()
		{
			// The widget itself becomes the sender seen by every ViewTouch handler.
			return new IOnViewTouchListenerImplementor (this);
		}

		/// <summary>
		/// .NET implementation of the Java listener, registered under its own Java class name so
		/// that Java can hold and call it.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/zenteza/ads/internal/ui/view/MRAIDAdWidget_OnViewTouchListenerImplementor")]
		internal sealed class IOnViewTouchListenerImplementor : Java.Lang.Object, IOnViewTouchListener {
			/// <summary>
			/// Object passed as sender to handlers; ViewTouch sets it to the owning widget.
			/// </summary>
			object sender;

			public unsafe IOnViewTouchListenerImplementor (object sender)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// When Java has already bound a handle to this peer, no second Java object is
				// created and sender is left unset.
				if (Handle != IntPtr.Zero)
					return;
				// Creates the Java side through its no-argument constructor, binds the handle,
				// then completes construction.
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
				this.sender = sender;
			}

			/// <summary>
			/// Combined handlers of every ViewTouch subscriber; null once all have been removed.
			/// </summary>
			public EventHandler<global::Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget.ViewTouchEventArgs>? Handler;

			public bool OnTouch (global::Android.Views.MotionEvent? e)
			{
				// Reads the delegate into a local once, so a handler removed on another thread
				// after the check cannot turn it null before the call.
				var __h = Handler;
				// With no subscribers the touch is reported to Java as not handled.
				if (__h == null)
					return false;
				// Handled starts as true, so the touch counts as consumed unless a handler sets it
				// to false. For example, one handler that ignores the flag makes OnTouch return
				// true.
				var __e = new global::Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget.ViewTouchEventArgs (true, e);
				__h (sender, __e);
				// Returns the flag as it stands after every combined handler has run.
				return __e.Handled;
			}
			/// <summary>
			/// Tells the remove path when the last handler has gone, so that the Java listener can
			/// be cleared.
			/// </summary>
			internal static bool __IsEmpty (IOnViewTouchListenerImplementor value)
			{
				return value.Handler == null;
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/class[@name='MRAIDAdWidget']/method[@name='setOrientation' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setOrientation", "(I)V", "")]
		public unsafe void SetOrientation (int requestedOrientation)
		{
			// Passes requestedOrientation through unchanged as a Java int; which values are valid
			// is up to the Java setOrientation.
			const string __id = "setOrientation.(I)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (requestedOrientation);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/class[@name='MRAIDAdWidget']/interface[@name='MRAIDAdWidget.OrientationDelegate']"
		[Register ("com/zenteza/ads/internal/ui/view/MRAIDAdWidget$OrientationDelegate", "", "Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget/IOrientationDelegateInvoker")]
		public interface IOrientationDelegate : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/class[@name='MRAIDAdWidget']/interface[@name='MRAIDAdWidget.OrientationDelegate']/method[@name='setOrientation' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setOrientation", "(I)V", "GetSetOrientation_IHandler:Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget/IOrientationDelegateInvoker, ComZentezaAds")]
			void SetOrientation (int orientation);
		}

		/// <summary>
		/// Wraps a Java OrientationDelegate for .NET, and holds the n_SetOrientation_I callback
		/// through which Java reaches .NET implementations of IOrientationDelegate.
		/// </summary>
		[global::Android.Runtime.Register ("com/zenteza/ads/internal/ui/view/MRAIDAdWidget$OrientationDelegate", DoNotGenerateAcw=true)]
		internal class IOrientationDelegateInvoker : global::Java.Lang.Object, IOrientationDelegate {
			static readonly global::Java.Interop.JniPeerMembers _members_com_zenteza_ads_internal_ui_view_MRAIDAdWidget_OrientationDelegate = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/internal/ui/view/MRAIDAdWidget$OrientationDelegate", typeof (IOrientationDelegateInvoker));

			static IntPtr java_class_ref {
				get { return _members_com_zenteza_ads_internal_ui_view_MRAIDAdWidget_OrientationDelegate.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_com_zenteza_ads_internal_ui_view_MRAIDAdWidget_OrientationDelegate; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members_com_zenteza_ads_internal_ui_view_MRAIDAdWidget_OrientationDelegate.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members_com_zenteza_ads_internal_ui_view_MRAIDAdWidget_OrientationDelegate.ManagedPeerType; }
			}

			public IOrientationDelegateInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}
			static Delegate cb_setOrientation_SetOrientation_I_V;
			static Delegate GetSetOrientation_IHandler ()
			{
				if (cb_setOrientation_SetOrientation_I_V == null)
					cb_setOrientation_SetOrientation_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetOrientation_I);
				return cb_setOrientation_SetOrientation_I_V;
			}

			static void n_SetOrientation_I (IntPtr jnienv, IntPtr native__this, int orientation)
			{
				// Maps the raw handle to the .NET implementation and forwards the int orientation
				// unchanged.
				global::Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget.IOrientationDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget.IOrientationDelegate> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				__this.SetOrientation (orientation);
			}

			public unsafe void SetOrientation (int orientation)
			{
				const string __id = "setOrientation.(I)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (orientation);
				// Virtual call, so the Java class that implements OrientationDelegate handles it.
				_members_com_zenteza_ads_internal_ui_view_MRAIDAdWidget_OrientationDelegate.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/class[@name='MRAIDAdWidget']/method[@name='setOrientationDelegate' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.internal.ui.view.MRAIDAdWidget.OrientationDelegate']]"
		[Register ("setOrientationDelegate", "(Lcom/zenteza/ads/internal/ui/view/MRAIDAdWidget$OrientationDelegate;)V", "")]
		public unsafe void SetOrientationDelegate (global::Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget.IOrientationDelegate orientationDelegate)
		{
			// Registers orientationDelegate with the Java widget; this is separate from
			// SetOrientation, which sets the orientation directly.
			const string __id = "setOrientationDelegate.(Lcom/zenteza/ads/internal/ui/view/MRAIDAdWidget$OrientationDelegate;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (orientationDelegate);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (orientationDelegate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/class[@name='MRAIDAdWidget']/method[@name='showWebsite' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("showWebsite", "(Ljava/lang/String;)V", "")]
		public unsafe void ShowWebsite (string url)
		{
			const string __id = "showWebsite.(Ljava/lang/String;)V";
			// Creates a Java string as a local reference; a null url gives IntPtr.Zero, and the
			// zero reference is passed to Java.
			IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_url);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// The local string reference is deleted even if the call throws; a zero handle has
				// nothing to delete.
				if (native_url != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/class[@name='MRAIDAdWidget.AudioContextWrapper']"
		[global::Android.Runtime.Register ("com/zenteza/ads/internal/ui/view/MRAIDAdWidget$AudioContextWrapper", DoNotGenerateAcw=true)]
		public sealed class AudioContextWrapper : global::Android.Content.ContextWrapper {
			/// <summary>
			/// JNI table for the nested Java AudioContextWrapper class, which extends
			/// ContextWrapper.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/internal/ui/view/MRAIDAdWidget$AudioContextWrapper", typeof (MRAIDAdWidget.AudioContextWrapper));

			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/class[@name='MRAIDAdWidget.AudioContextWrapper']/constructor[@name='MRAIDAdWidget.AudioContextWrapper' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[Register (".ctor", "(Landroid/content/Context;)V", "")]
			public unsafe AudioContextWrapper (global::Android.Content.Context @base) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns at once when a Java object is already bound to this peer, as in the
				// widget's constructor.
				if (Handle != IntPtr.Zero)
					return;

				// @base is passed to the Java constructor as the Context that this wrapper wraps.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (@base);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
					// This peer takes ownership of the newly created object's local reference.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
				} finally {
					// Keeps @base alive until the Java constructor has received its handle.
					global::System.GC.KeepAlive (@base);
				}
			}

			/// <summary>
			/// Wraps an existing Java AudioContextWrapper with the given handle ownership.
			/// </summary>
			internal AudioContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/class[@name='MRAIDAdWidget.Companion']"
		[global::Android.Runtime.Register ("com/zenteza/ads/internal/ui/view/MRAIDAdWidget$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : Java.Lang.Object {
			/// <summary>
			/// JNI table for the widget's Java companion object; the binding exposes no members on
			/// it beyond peer support.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/internal/ui/view/MRAIDAdWidget$Companion", typeof (MRAIDAdWidget.Companion));

			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Only reachable from an existing Java reference; no public way to create one.
			/// </summary>
			internal Companion (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		}
	}
}
