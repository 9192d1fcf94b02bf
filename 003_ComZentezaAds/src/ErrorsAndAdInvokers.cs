/*
 * Exposes Java error and ad types from the com.zenteza.ads package to managed code through JNI.
 * The three sealed error classes derive from ZentezaError, and each parameterless constructor
 * creates a matching Java object and binds it to the new managed peer. IAdInvoker wraps Java
 * objects that implement Ad, and IBannerAdListenerInvoker wraps those that implement
 * BannerAdListener. In both, public methods forward managed calls to Java through
 * InvokeAbstract*Method, and static n_ methods carry Java calls back into the managed
 * implementation. Each type keeps its Java class and method lookups in a static JniPeerMembers
 * field shared by all instances, and the invokers cache their callback delegates in static fields
 * on first request.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ConcurrentPlaybackUnsupported']"
	[global::Android.Runtime.Register ("com/zenteza/ads/ConcurrentPlaybackUnsupported", DoNotGenerateAcw=true)]
	public sealed class ConcurrentPlaybackUnsupported : global::Com.Zenteza.Ads.ZentezaError {
		/// <summary>
		/// Handle of the Java class this peer binds, read from the shared _members lookup rather
		/// than resolved again on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own peer members so that calls made through an instance resolve
		/// their ids against ConcurrentPlaybackUnsupported, not against the ZentezaError base.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1901:AccessibleFieldsShouldBeStaticCheck", Justification = "Can't return a static field through these accessors.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members read from _members, so the Java class handle and the managed type
		/// they report always describe the same binding.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1901:AccessibleFieldsShouldBeStaticCheck", Justification = "Can't return a static field through these accessors.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1901:AccessibleFieldsShouldBeStaticCheck", Justification = "Can't return any Type other than ThresholdType.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating one; transfer decides whether this
		/// peer takes over that reference or leaves it with the caller.
		/// </summary>
		internal ConcurrentPlaybackUnsupported (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// The Java class name here must match the one in the Register attribute on the class,
		/// because both identify the same Java type and a mismatch would bind the wrong class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/ConcurrentPlaybackUnsupported", typeof (ConcurrentPlaybackUnsupported));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ConcurrentPlaybackUnsupported']/constructor[@name='ConcurrentPlaybackUnsupported' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ConcurrentPlaybackUnsupported () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI descriptor of the Java constructor: "()V" reads as no parameters and a void
			// return.
			const string __id = "()V";
			// The base call passed IntPtr.Zero, so a non-zero handle here means the peer is
			// already bound to a Java object and creating another one would leave the peer tied to
			// two.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// StartCreateInstance and FinishCreateInstance are a pair that take the same
			// signature; the handle is attached between them, so the Java object already belongs
			// to this peer when construction completes.
			try {
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// TransferLocalRef hands the local reference from StartCreateInstance to this
				// peer, so it is not released separately here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ConfigurationError']"
	[global::Android.Runtime.Register ("com/zenteza/ads/ConfigurationError", DoNotGenerateAcw=true)]
	public sealed class ConfigurationError : global::Com.Zenteza.Ads.ZentezaError {
		/// <summary>
		/// Java class handle for ConfigurationError, taken from the shared peer members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points calls made through this instance at ConfigurationError's own member lookup.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1901:AccessibleFieldsShouldBeStaticCheck", Justification = "Can't return a static field through these accessors.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the class handle from _members so it stays consistent with ThresholdType below.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1901:AccessibleFieldsShouldBeStaticCheck", Justification = "Can't return a static field through these accessors.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1901:AccessibleFieldsShouldBeStaticCheck", Justification = "Can't return any Type other than ThresholdType.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds a managed peer to a Java reference that already exists; no Java constructor runs
		/// on this path.
		/// </summary>
		internal ConfigurationError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Shared by all instances; its Java class name has to agree with the Register attribute
		/// above the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/ConfigurationError", typeof (ConfigurationError));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ConfigurationError']/constructor[@name='ConfigurationError' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ConfigurationError () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// "()V" selects the Java constructor with no arguments.
			const string __id = "()V";
			// Skips creation when a Java object is already bound, as the
			// ConcurrentPlaybackUnsupported constructor also does.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// GetType() passes the runtime type of this peer, so the lookup is keyed to the
				// exact class being built.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The peer owns the new reference from here on; FinishCreateInstance must come
				// after this so it sees the bound handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ConfigurationResponseError']"
	[global::Android.Runtime.Register ("com/zenteza/ads/ConfigurationResponseError", DoNotGenerateAcw=true)]
	public sealed class ConfigurationResponseError : global::Com.Zenteza.Ads.ZentezaError {
		/// <summary>
		/// Java class handle for ConfigurationResponseError.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member lookup for this class, used by calls that go through JniPeerMembers.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1901:AccessibleFieldsShouldBeStaticCheck", Justification = "Can't return a static field through these accessors.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle and managed type both come from _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1901:AccessibleFieldsShouldBeStaticCheck", Justification = "Can't return a static field through these accessors.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1901:AccessibleFieldsShouldBeStaticCheck", Justification = "Can't return any Type other than ThresholdType.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation path for a Java object created elsewhere; the reference is kept or adopted
		/// according to transfer.
		/// </summary>
		internal ConfigurationResponseError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Member lookup keyed to the Java name "com/zenteza/ads/ConfigurationResponseError".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/ConfigurationResponseError", typeof (ConfigurationResponseError));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ConfigurationResponseError']/constructor[@name='ConfigurationResponseError' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ConfigurationResponseError () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Descriptor of the no-argument Java constructor.
			const string __id = "()V";
			// An already bound handle ends construction here without creating a second Java
			// object.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Same start, bind, finish order as the other error constructors, for the same
				// reason.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='Ad']"
	[global::Android.Runtime.Register ("com/zenteza/ads/Ad", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {})]
	internal class IAdInvoker : global::Java.Lang.Object, global::Com.Zenteza.Ads.IAd {
		// Lookups for the Java interface Ad; every call below resolves its method ids through this
		// field.
		static readonly JniPeerMembers _members_com_zenteza_ads_Ad =
			new XAPeerMembers ("com/zenteza/ads/Ad", typeof (IAdInvoker));

		// Class handle of the Ad interface, read from the shared lookup.
		static IntPtr java_class_ref {
			get {
				return _members_com_zenteza_ads_Ad.JniPeerType.PeerReference.Handle;
			}
		}

		// Member lookup for the Ad interface; IAdInvoker adds no lookup of its own.
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1901:AccessibleFieldsShouldBeStaticCheck", Justification = "Can't return a static field through these accessors.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_zenteza_ads_Ad; }
		}

		// Class handle of the Ad interface, kept consistent with ThresholdType.
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1901:AccessibleFieldsShouldBeStaticCheck", Justification = "Can't return a static field through these accessors.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_zenteza_ads_Ad.JniPeerType.PeerReference.Handle; }
		}

		// Managed type recorded in the Ad lookup, which is IAdInvoker.
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1901:AccessibleFieldsShouldBeStaticCheck", Justification = "Can't return any Type other than ThresholdType.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_zenteza_ads_Ad.ManagedPeerType; }
		}

		// Wraps a Java object that implements Ad; transfer states who owns the reference.
		public IAdInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}


		// Delegate for canPlayAd, built on the first call to GetCanPlayAdHandler and reused after
		// that.
		static Delegate cb_canPlayAd_CanPlayAd_Ljava_lang_Boolean_;
#pragma warning disable 0169
		// Connector named in the Register attribute on CanPlayAd; it is reached through that name,
		// not by direct calls, which is why unused-member warning 0169 is suppressed around it.
		static Delegate GetCanPlayAdHandler ()
		{
			if (cb_canPlayAd_CanPlayAd_Ljava_lang_Boolean_ == null)
				cb_canPlayAd_CanPlayAd_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CanPlayAd);
			return cb_canPlayAd_CanPlayAd_Ljava_lang_Boolean_;
		}

		// Entry point for Java calls to canPlayAd; native__this is wrapped without taking
		// ownership because the reference belongs to the JNI caller, and the Boolean result goes
		// back to Java as a new local reference.
		static IntPtr n_CanPlayAd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Ads.IAd __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.IAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CanPlayAd ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='Ad']/method[@name='canPlayAd' and count(parameter)=0]"
		[global::Android.Runtime.Register ("canPlayAd", "()Ljava/lang/Boolean;", "GetCanPlayAdHandler")]
		public unsafe global::Java.Lang.Boolean? CanPlayAd ()
		{
			// The id joins the Java method name and its descriptor with a dot: "canPlayAd" + "." +
			// "()Ljava/lang/Boolean;", meaning no arguments and a boxed Boolean return, which is
			// why the result is nullable.
			const string __id = "canPlayAd.()Ljava/lang/Boolean;";
			try {
				// An abstract invoke dispatches on the Java object, which supplies the interface
				// method's body.
				var __rm = _members_com_zenteza_ads_Ad.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The returned local reference is transferred, so the Boolean wrapper takes it
				// over and the method does not free it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Delegate for load, created once by the connector below.
		static Delegate cb_load_Load_Ljava_lang_String__V;
#pragma warning disable 0169
		// The delegate type's letters follow the callback signature: PP for env and this, L for
		// the string argument, and V after the underscore for the void return.
		static Delegate GetLoad_Ljava_lang_String_Handler ()
		{
			if (cb_load_Load_Ljava_lang_String__V == null)
				cb_load_Load_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Load_Ljava_lang_String_);
			return cb_load_Load_Ljava_lang_String__V;
		}

		// Turns the Java string into a managed string without freeing the caller's reference; a
		// null Java string arrives as null, and the ! only silences the nullability check.
		static void n_Load_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adMarkup)
		{
			global::Com.Zenteza.Ads.IAd __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.IAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? adMarkup = JNIEnv.GetString (native_adMarkup, JniHandleOwnership.DoNotTransfer);
			__this.Load (adMarkup!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='Ad']/method[@name='load' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("load", "(Ljava/lang/String;)V", "GetLoad_Ljava_lang_String_Handler")]
		public unsafe void Load (string adMarkup)
		{
			// Descriptor "(Ljava/lang/String;)V": one String argument and no return value.
			const string __id = "load.(Ljava/lang/String;)V";
			// NewString creates a local reference holding a Java copy of adMarkup, which this
			// method must release itself.
			IntPtr native_adMarkup = JNIEnv.NewString (adMarkup);
			try {
				// One argument slot on the stack, valid only for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_adMarkup);
				_members_com_zenteza_ads_Ad.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Runs even when the Java call throws, so repeated Load calls do not pile up local
				// references.
				JNIEnv.DeleteLocalRef (native_adMarkup);
			}
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='BannerAdListener']"
	[global::Android.Runtime.Register ("com/zenteza/ads/BannerAdListener", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {})]
	internal class IBannerAdListenerInvoker : global::Java.Lang.Object, global::Com.Zenteza.Ads.IBannerAdListener {
		// Two lookups: BannerAdListener identifies this invoker's own type, while BaseAdListener
		// resolves every method call below, because all the listener methods are declared on
		// BaseAdListener.
		static readonly JniPeerMembers _members_com_zenteza_ads_BannerAdListener =
			new XAPeerMembers ("com/zenteza/ads/BannerAdListener", typeof (IBannerAdListenerInvoker));
		static readonly JniPeerMembers _members_com_zenteza_ads_BaseAdListener =
			new XAPeerMembers ("com/zenteza/ads/BaseAdListener", typeof (IBannerAdListenerInvoker));

		// Class handle of BannerAdListener, not of BaseAdListener.
		static IntPtr java_class_ref {
			get {
				return _members_com_zenteza_ads_BannerAdListener.JniPeerType.PeerReference.Handle;
			}
		}

		// Reports the BannerAdListener lookup; the methods below pick the BaseAdListener lookup
		// explicitly instead of going through this property.
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1901:AccessibleFieldsShouldBeStaticCheck", Justification = "Can't return a static field through these accessors.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_zenteza_ads_BannerAdListener; }
		}

		// Class handle of BannerAdListener, from the same lookup as JniPeerMembers.
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1901:AccessibleFieldsShouldBeStaticCheck", Justification = "Can't return a static field through these accessors.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_zenteza_ads_BannerAdListener.JniPeerType.PeerReference.Handle; }
		}

		// Managed type recorded in the BannerAdListener lookup, which is IBannerAdListenerInvoker.
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1901:AccessibleFieldsShouldBeStaticCheck", Justification = "Can't return any Type other than ThresholdType.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_zenteza_ads_BannerAdListener.ManagedPeerType; }
		}

		// Wraps a Java object implementing BannerAdListener; ownership follows transfer.
		public IBannerAdListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}


		// Delegate for onAdClicked, created on first request and kept for the life of the process.
		static Delegate cb_onAdClicked_OnAdClicked_Lcom_zenteza_ads_BaseAd__V;
#pragma warning disable 0169
		// Connector named in the Register attribute of OnAdClicked; it builds the delegate once.
		static Delegate GetOnAdClicked_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			if (cb_onAdClicked_OnAdClicked_Lcom_zenteza_ads_BaseAd__V == null)
				cb_onAdClicked_OnAdClicked_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdClicked_Lcom_zenteza_ads_BaseAd_);
			return cb_onAdClicked_OnAdClicked_Lcom_zenteza_ads_BaseAd__V;
		}

		// Java-to-managed path for onAdClicked: the listener and the ad are both wrapped without
		// taking their references, then the managed OnAdClicked runs.
		static void n_OnAdClicked_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			global::Com.Zenteza.Ads.IBannerAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.IBannerAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.BaseAd? baseAd = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			__this.OnAdClicked (baseAd!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='BaseAdListener']/method[@name='onAdClicked' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.BaseAd']]"
		[global::Android.Runtime.Register ("onAdClicked", "(Lcom/zenteza/ads/BaseAd;)V", "GetOnAdClicked_Lcom_zenteza_ads_BaseAd_Handler")]
		public unsafe void OnAdClicked (global::Com.Zenteza.Ads.BaseAd baseAd)
		{
			// The id ends in "(Lcom/zenteza/ads/BaseAd;)V": one BaseAd argument and a void return.
			const string __id = "onAdClicked.(Lcom/zenteza/ads/BaseAd;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null ad becomes IntPtr.Zero, which Java receives as null; otherwise the handle
				// of the ad's Java object is passed.
				__args [0] = new JniArgumentValue ((baseAd == null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				// Resolved on BaseAdListener, where onAdClicked is declared.
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps baseAd reachable until the Java call has returned, so its handle stays
				// valid while Java uses it.
				global::System.GC.KeepAlive (baseAd);
			}
		}

		// Delegate for onAdEnd, filled lazily by the connector below.
		static Delegate cb_onAdEnd_OnAdEnd_Lcom_zenteza_ads_BaseAd__V;
#pragma warning disable 0169
		// Connector for onAdEnd, named in the Register attribute on OnAdEnd.
		static Delegate GetOnAdEnd_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			if (cb_onAdEnd_OnAdEnd_Lcom_zenteza_ads_BaseAd__V == null)
				cb_onAdEnd_OnAdEnd_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdEnd_Lcom_zenteza_ads_BaseAd_);
			return cb_onAdEnd_OnAdEnd_Lcom_zenteza_ads_BaseAd__V;
		}

		// Java calls onAdEnd here; the ad is wrapped without ownership and passed on to the
		// managed listener.
		static void n_OnAdEnd_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			global::Com.Zenteza.Ads.IBannerAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.IBannerAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.BaseAd? baseAd = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			__this.OnAdEnd (baseAd!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='BaseAdListener']/method[@name='onAdEnd' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.BaseAd']]"
		[global::Android.Runtime.Register ("onAdEnd", "(Lcom/zenteza/ads/BaseAd;)V", "GetOnAdEnd_Lcom_zenteza_ads_BaseAd_Handler")]
		public unsafe void OnAdEnd (global::Com.Zenteza.Ads.BaseAd baseAd)
		{
			// Method name and descriptor for onAdEnd, joined by a dot.
			const string __id = "onAdEnd.(Lcom/zenteza/ads/BaseAd;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null ad is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((baseAd == null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Holds the ad wrapper alive across the JNI call.
				global::System.GC.KeepAlive (baseAd);
			}
		}

		// Delegate for onAdFailedToLoad; _JniMarshal_PPLL_V has two L slots because the callback
		// carries an ad and an error.
		static Delegate cb_onAdFailedToLoad_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V;
#pragma warning disable 0169
		// Connector named in the Register attribute on OnAdFailedToLoad.
		static Delegate GetOnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_Handler ()
		{
			if (cb_onAdFailedToLoad_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V == null)
				cb_onAdFailedToLoad_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_);
			return cb_onAdFailedToLoad_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V;
		}

		// Wraps the ad and the error without taking either reference, then hands both to the
		// managed listener; nulls from Java pass through despite the ! marks.
		static void n_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd, IntPtr native_adError)
		{
			global::Com.Zenteza.Ads.IBannerAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.IBannerAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.BaseAd? baseAd = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Ads.ZentezaError? adError = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.ZentezaError> (native_adError, JniHandleOwnership.DoNotTransfer);
			__this.OnAdFailedToLoad (baseAd!, adError!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='BaseAdListener']/method[@name='onAdFailedToLoad' and count(parameter)=2 and parameter[1][@type='com.zenteza.ads.BaseAd'] and parameter[2][@type='com.zenteza.ads.ZentezaError']]"
		[global::Android.Runtime.Register ("onAdFailedToLoad", "(Lcom/zenteza/ads/BaseAd;Lcom/zenteza/ads/ZentezaError;)V", "GetOnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_Handler")]
		public unsafe void OnAdFailedToLoad (global::Com.Zenteza.Ads.BaseAd baseAd, global::Com.Zenteza.Ads.ZentezaError adError)
		{
			// Descriptor with two reference arguments, BaseAd then ZentezaError, and a void
			// return.
			const string __id = "onAdFailedToLoad.(Lcom/zenteza/ads/BaseAd;Lcom/zenteza/ads/ZentezaError;)V";
			try {
				// Two slots, filled in the same order as the descriptor lists the parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((baseAd == null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				// The error is passed through its Throwable handle, so ZentezaError is handled as a
				// Java throwable. A null error becomes a null Java reference.
				__args [1] = new JniArgumentValue ((adError == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) adError).Handle);
				// Looked up on BaseAdListener, the declaring interface.
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both arguments are kept alive until Java has finished with their handles.
				global::System.GC.KeepAlive (baseAd);
				global::System.GC.KeepAlive (adError);
			}
		}

		// Delegate for onAdFailedToPlay, using the same two-argument marshal type as
		// onAdFailedToLoad.
		static Delegate cb_onAdFailedToPlay_OnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V;
#pragma warning disable 0169
		// Connector for onAdFailedToPlay; the delegate is created only on its first call.
		static Delegate GetOnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_Handler ()
		{
			if (cb_onAdFailedToPlay_OnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V == null)
				cb_onAdFailedToPlay_OnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_);
			return cb_onAdFailedToPlay_OnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V;
		}

		// Java-to-managed path for onAdFailedToPlay; the listener reference is borrowed, not
		// adopted.
		static void n_OnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd, IntPtr native_adError)
		{
			global::Com.Zenteza.Ads.IBannerAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.IBannerAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.BaseAd? baseAd = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			// The error is wrapped as ZentezaError without taking ownership of its reference.
			global::Com.Zenteza.Ads.ZentezaError? adError = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.ZentezaError> (native_adError, JniHandleOwnership.DoNotTransfer);
			// The ! marks only silence nullability checks; null arguments still reach the managed
			// listener as null.
			__this.OnAdFailedToPlay (baseAd!, adError!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='BaseAdListener']/method[@name='onAdFailedToPlay' and count(parameter)=2 and parameter[1][@type='com.zenteza.ads.BaseAd'] and parameter[2][@type='com.zenteza.ads.ZentezaError']]"
		[global::Android.Runtime.Register ("onAdFailedToPlay", "(Lcom/zenteza/ads/BaseAd;Lcom/zenteza/ads/ZentezaError;)V", "GetOnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_Handler")]
		public unsafe void OnAdFailedToPlay (global::Com.Zenteza.Ads.BaseAd baseAd, global::Com.Zenteza.Ads.ZentezaError adError)
		{
			// Same descriptor shape as onAdFailedToLoad: an ad, an error and no return value.
			const string __id = "onAdFailedToPlay.(Lcom/zenteza/ads/BaseAd;Lcom/zenteza/ads/ZentezaError;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((baseAd == null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				// As in OnAdFailedToLoad, the error goes to Java through its Throwable handle, and
				// a null error becomes a null reference.
				__args [1] = new JniArgumentValue ((adError == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) adError).Handle);
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers stay reachable until the Java call returns.
				global::System.GC.KeepAlive (baseAd);
				global::System.GC.KeepAlive (adError);
			}
		}

		// Delegate for onAdImpression, cached after the first request.
		static Delegate cb_onAdImpression_OnAdImpression_Lcom_zenteza_ads_BaseAd__V;
#pragma warning disable 0169
		// Connector for onAdImpression, named in its Register attribute.
		static Delegate GetOnAdImpression_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			if (cb_onAdImpression_OnAdImpression_Lcom_zenteza_ads_BaseAd__V == null)
				cb_onAdImpression_OnAdImpression_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdImpression_Lcom_zenteza_ads_BaseAd_);
			return cb_onAdImpression_OnAdImpression_Lcom_zenteza_ads_BaseAd__V;
		}

		// Forwards a Java onAdImpression call to the managed listener, wrapping the ad without
		// taking its reference.
		static void n_OnAdImpression_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			global::Com.Zenteza.Ads.IBannerAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.IBannerAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.BaseAd? baseAd = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			__this.OnAdImpression (baseAd!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='BaseAdListener']/method[@name='onAdImpression' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.BaseAd']]"
		[global::Android.Runtime.Register ("onAdImpression", "(Lcom/zenteza/ads/BaseAd;)V", "GetOnAdImpression_Lcom_zenteza_ads_BaseAd_Handler")]
		public unsafe void OnAdImpression (global::Com.Zenteza.Ads.BaseAd baseAd)
		{
			// Name and one-BaseAd-argument descriptor for onAdImpression.
			const string __id = "onAdImpression.(Lcom/zenteza/ads/BaseAd;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null ad is sent to Java as IntPtr.Zero.
				__args [0] = new JniArgumentValue ((baseAd == null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The ad wrapper must outlive the call, since only its raw handle was passed.
				global::System.GC.KeepAlive (baseAd);
			}
		}

		// Delegate for onAdLeftApplication, built once.
		static Delegate cb_onAdLeftApplication_OnAdLeftApplication_Lcom_zenteza_ads_BaseAd__V;
#pragma warning disable 0169
		// Connector for onAdLeftApplication.
		static Delegate GetOnAdLeftApplication_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			if (cb_onAdLeftApplication_OnAdLeftApplication_Lcom_zenteza_ads_BaseAd__V == null)
				cb_onAdLeftApplication_OnAdLeftApplication_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdLeftApplication_Lcom_zenteza_ads_BaseAd_);
			return cb_onAdLeftApplication_OnAdLeftApplication_Lcom_zenteza_ads_BaseAd__V;
		}

		// Java-to-managed path for onAdLeftApplication; neither reference is taken over.
		static void n_OnAdLeftApplication_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			global::Com.Zenteza.Ads.IBannerAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.IBannerAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.BaseAd? baseAd = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			__this.OnAdLeftApplication (baseAd!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='BaseAdListener']/method[@name='onAdLeftApplication' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.BaseAd']]"
		[global::Android.Runtime.Register ("onAdLeftApplication", "(Lcom/zenteza/ads/BaseAd;)V", "GetOnAdLeftApplication_Lcom_zenteza_ads_BaseAd_Handler")]
		public unsafe void OnAdLeftApplication (global::Com.Zenteza.Ads.BaseAd baseAd)
		{
			// Id for onAdLeftApplication with one BaseAd argument and a void return.
			const string __id = "onAdLeftApplication.(Lcom/zenteza/ads/BaseAd;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a null Java reference; otherwise the ad's handle is used.
				__args [0] = new JniArgumentValue ((baseAd == null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the ad reachable across the JNI call.
				global::System.GC.KeepAlive (baseAd);
			}
		}

		// Delegate for onAdLoaded, created lazily.
		static Delegate cb_onAdLoaded_OnAdLoaded_Lcom_zenteza_ads_BaseAd__V;
#pragma warning disable 0169
		// Connector for onAdLoaded, named in its Register attribute.
		static Delegate GetOnAdLoaded_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			if (cb_onAdLoaded_OnAdLoaded_Lcom_zenteza_ads_BaseAd__V == null)
				cb_onAdLoaded_OnAdLoaded_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdLoaded_Lcom_zenteza_ads_BaseAd_);
			return cb_onAdLoaded_OnAdLoaded_Lcom_zenteza_ads_BaseAd__V;
		}

		// Forwards Java's onAdLoaded to the managed listener with a borrowed ad reference.
		static void n_OnAdLoaded_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			global::Com.Zenteza.Ads.IBannerAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.IBannerAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.BaseAd? baseAd = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			__this.OnAdLoaded (baseAd!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='BaseAdListener']/method[@name='onAdLoaded' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.BaseAd']]"
		[global::Android.Runtime.Register ("onAdLoaded", "(Lcom/zenteza/ads/BaseAd;)V", "GetOnAdLoaded_Lcom_zenteza_ads_BaseAd_Handler")]
		public unsafe void OnAdLoaded (global::Com.Zenteza.Ads.BaseAd baseAd)
		{
			// Id for onAdLoaded: "(Lcom/zenteza/ads/BaseAd;)V", one ad and no return.
			const string __id = "onAdLoaded.(Lcom/zenteza/ads/BaseAd;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the ad's handle, or a null reference when the ad is null.
				__args [0] = new JniArgumentValue ((baseAd == null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The wrapper stays alive until Java returns.
				global::System.GC.KeepAlive (baseAd);
			}
		}

		// Delegate for onAdStart, filled on the first connector call.
		static Delegate cb_onAdStart_OnAdStart_Lcom_zenteza_ads_BaseAd__V;
#pragma warning disable 0169
		// Connector for onAdStart, named in its Register attribute.
		static Delegate GetOnAdStart_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			if (cb_onAdStart_OnAdStart_Lcom_zenteza_ads_BaseAd__V == null)
				cb_onAdStart_OnAdStart_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdStart_Lcom_zenteza_ads_BaseAd_);
			return cb_onAdStart_OnAdStart_Lcom_zenteza_ads_BaseAd__V;
		}

		// Java-to-managed path for onAdStart; the ad is wrapped without ownership and handed to
		// the managed listener.
		static void n_OnAdStart_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			global::Com.Zenteza.Ads.IBannerAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.IBannerAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.BaseAd? baseAd = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			__this.OnAdStart (baseAd!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='BaseAdListener']/method[@name='onAdStart' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.BaseAd']]"
		[global::Android.Runtime.Register ("onAdStart", "(Lcom/zenteza/ads/BaseAd;)V", "GetOnAdStart_Lcom_zenteza_ads_BaseAd_Handler")]
		public unsafe void OnAdStart (global::Com.Zenteza.Ads.BaseAd baseAd)
		{
			// Name and descriptor for onAdStart, dispatched on the BaseAdListener lookup like the
			// other listener calls.
			const string __id = "onAdStart.(Lcom/zenteza/ads/BaseAd;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null ad is sent as IntPtr.Zero; otherwise its Java handle is used.
				__args [0] = new JniArgumentValue ((baseAd == null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Prevents the ad wrapper from being collected while Java still holds its handle
				// during the call.
				global::System.GC.KeepAlive (baseAd);
			}
		}

	}
}
