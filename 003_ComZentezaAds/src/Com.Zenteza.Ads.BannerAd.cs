/*
 * Wraps a Java banner ad object for .NET. A constructor pairs an Android context and placement id
 * with one of two size types. Getters return the ad's size and its view, and FinishAd forwards a
 * finish call. Each member looks up its Java method in the static _members table by a
 * name-plus-signature string and calls it nonvirtually on this instance, wrapping any object
 * result in a managed peer. The class is marked obsolete, as is the constructor taking
 * BannerAdSize, and a nested wrapper for a Java helper class exposes only peer plumbing.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads;


/// <java-name>com/zenteza/ads/BannerAd</java-name>
[global::System.Obsolete ("This class is obsoleted in this android platform")]
[global::Android.Runtime.Register ("com/zenteza/ads/BannerAd", DoNotGenerateAcw=true)]
public sealed partial class BannerAd : global::Com.Zenteza.Ads.BaseAd
{
	internal static new IntPtr class_ref {
		get {
			// Hides the base ad class's class_ref so callers get this Java class's handle.
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Keep strong reference to member type to avoid trimming it.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			// Calls routed through JniPeerMembers resolve against this class's table rather than
			// the base ad class's.
			return _members;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Keep strong reference to member type to avoid trimming it.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Keep strong reference to member type to avoid trimming it.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}

	/// <summary>
	/// Static and built once per type; every __id string below is looked up in it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/BannerAd", typeof (BannerAd));
	/// <summary>
	/// Invoked when an existing Java banner ad is wrapped, for example by GetObject; no new Java
	/// object is made.
	/// </summary>
	internal BannerAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Both constructors take an adSize of unrelated types, so passing a literal null for it does
	/// not compile without a cast such as (ZentezaAdSize?)null.
	/// </summary>
	[global::System.Obsolete ("deprecated")]
	[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Lcom/zenteza/ads/BannerAdSize;)V", "")]
	public unsafe BannerAd (global::Android.Content.Context? context, string? placementId, global::Com.Zenteza.Ads.BannerAdSize? adSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Return early if a Java object is already bound, so a second one is not created.
		if (Handle != IntPtr.Zero)
			return;

		// The placement id becomes a local reference released in the finally block, even when the
		// Java constructor throws.
		IntPtr native_placementId = global::Android.Runtime.JNIEnv.NewString (placementId);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null context or size is passed to Java as a null reference; whether that is
			// accepted is up to the Java constructor.
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (native_placementId);
			__args [2] = new JniArgumentValue (adSize == null ? IntPtr.Zero : ((global::Java.Lang.Object) adSize).Handle);
			// The signature string selects the BannerAdSize overload on the Java side. It must
			// match the Register attribute above, or the lookup finds a different constructor or
			// none.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Lcom/zenteza/ads/BannerAdSize;)V", GetType (), __args);
			// Takes ownership of the new local reference and binds it to this peer before
			// FinishCreateInstance completes construction.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Lcom/zenteza/ads/BannerAdSize;)V", this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_placementId);
			// Both wrappers stay reachable until here, so their raw handles stay valid for the
			// whole JNI call.
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (adSize);
		}
	}


	[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Lcom/zenteza/ads/ZentezaAdSize;)V", "")]
	public unsafe BannerAd (global::Android.Content.Context? context, string? placementId, global::Com.Zenteza.Ads.ZentezaAdSize? adSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Same steps as the overload above, differing only in the size type named in the JNI
		// signature.
		if (Handle != IntPtr.Zero)
			return;

		IntPtr native_placementId = global::Android.Runtime.JNIEnv.NewString (placementId);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (native_placementId);
			__args [2] = new JniArgumentValue ((adSize == null) ? IntPtr.Zero : adSize.Handle);
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Lcom/zenteza/ads/ZentezaAdSize;)V", GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Lcom/zenteza/ads/ZentezaAdSize;)V", this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_placementId);
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (adSize);
		}
	}

	public unsafe global::Com.Zenteza.Ads.ZentezaAdSize? AdViewSize {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/class[@name='BannerAd']/method[@name='getAdViewSize' and count(parameter)=0]"
		[Register ("getAdViewSize", "()Lcom/zenteza/ads/ZentezaAdSize;", "")]
		get {
			const string __id = "getAdViewSize.()Lcom/zenteza/ads/ZentezaAdSize;";
			try {
				JniArgumentValue* __args = null;
				// Calls getAdViewSize on this exact class without virtual dispatch. GetObject
				// takes ownership of the returned local reference and yields null for a null
				// result.
				JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.ZentezaAdSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	public unsafe global::Com.Zenteza.Ads.BannerView? BannerView {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/class[@name='BannerAd']/method[@name='getBannerView' and count(parameter)=0]"
		[Register ("getBannerView", "()Lcom/zenteza/ads/BannerView;", "")]
		get {
			const string __id = "getBannerView.()Lcom/zenteza/ads/BannerView;";
			try {
				JniArgumentValue* __args = null;
				// Same pattern as AdViewSize; each read crosses JNI again, so repeated reads make
				// repeated calls.
				JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BannerView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/class[@name='BannerAd']/method[@name='finishAd' and count(parameter)=0]"
	[Register ("finishAd", "()V", "")]
	public unsafe void FinishAd ()
	{
		const string __id = "finishAd.()V";
		try {
			JniArgumentValue* __args = null;
			// No arguments, so a null argument pointer is passed.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
		}
	}

	/// <java-name>com/zenteza/ads/BannerAd$WhenMappings</java-name>
	[global::Android.Runtime.Register ("com/zenteza/ads/BannerAd$WhenMappings", DoNotGenerateAcw=true)]
	public sealed partial class WhenMappings : global::Java.Lang.Object
	{
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Keep strong reference to member type to avoid trimming it.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Keep strong reference to member type to avoid trimming it.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Keep strong reference to member type to avoid trimming it.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// This nested type has only the internal wrapping constructor, so managed code gets one
		/// only by wrapping an existing Java object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/BannerAd$WhenMappings", typeof (WhenMappings));
		internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

}
