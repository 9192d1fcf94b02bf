/*
 * Wraps the Java class com/zenteza/ads/InterstitialAd, a BaseFullscreenAd subtype. The public
 * constructor creates the Java object from a Context, a placement id and an AdConfig, converting
 * each argument to a JNI value. The internal constructor binds to an InterstitialAd that already
 * exists in Java.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads']/class[@name='InterstitialAd']"
	[global::Android.Runtime.Register ("com/zenteza/ads/InterstitialAd", DoNotGenerateAcw=true)]
	public sealed class InterstitialAd : global::Com.Zenteza.Ads.BaseFullscreenAd {
		/// <summary>
		/// Member table for com/zenteza/ads/InterstitialAd. class_ref and the constructor resolve
		/// against it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/InterstitialAd", typeof (InterstitialAd));

		/// <summary>
		/// Hides the base class's class_ref with the JNI class handle for InterstitialAd.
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java InterstitialAd; transfer tells the base class how to treat the
		/// incoming reference.
		/// </summary>
		internal InterstitialAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.ads']/class[@name='InterstitialAd']/constructor[@name='InterstitialAd' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.zenteza.ads.AdConfig']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Lcom/zenteza/ads/AdConfig;)V", "")]
		public unsafe InterstitialAd (global::Android.Content.Context? context, string placementId, global::Com.Zenteza.Ads.AdConfig? adConfig) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set at this point means the object is bound, so creation is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			// placementId becomes a Java string local reference; it is freed in the finally block
			// after the constructor call.
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null context is passed as IntPtr.Zero, which Java sees as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_placementId);
				// adConfig is nullable too; null becomes a zero handle in slot 2.
				__args [2] = new JniArgumentValue ((adConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adConfig).Handle);
				// The signature
				// "(Landroid/content/Context;Ljava/lang/String;Lcom/zenteza/ads/AdConfig;)V" must
				// match the slot order 0..2 filled above.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Lcom/zenteza/ads/AdConfig;)V", ((object) this).GetType (), __args);
				// Binds the new Java object to this wrapper before FinishCreateInstance, which is
				// given this.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Lcom/zenteza/ads/AdConfig;)V", this, __args);
			} finally {
				// Frees the placement string's local reference whether construction succeeded or
				// threw.
				JNIEnv.DeleteLocalRef (native_placementId);
				// Keeps context and adConfig reachable until the Java constructor has returned, so
				// their handles stay valid during the call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (adConfig);
			}
		}

	}
}
