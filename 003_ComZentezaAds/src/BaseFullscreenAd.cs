using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads']/class[@name='BaseFullscreenAd']"
	[global::Android.Runtime.Register ("com/zenteza/ads/BaseFullscreenAd", DoNotGenerateAcw=true)]
	public abstract class BaseFullscreenAd : global::Com.Zenteza.Ads.BaseAd {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/BaseFullscreenAd", typeof (BaseFullscreenAd));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BaseFullscreenAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
