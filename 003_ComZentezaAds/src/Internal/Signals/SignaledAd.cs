using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Signals {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.signals']/class[@name='SignaledAd']"
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/signals/SignaledAd", DoNotGenerateAcw=true)]
	public sealed class SignaledAd : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/signals/SignaledAd", typeof (SignaledAd));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal SignaledAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
