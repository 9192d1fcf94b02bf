using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='UnclosedAd']"
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/model/UnclosedAd", DoNotGenerateAcw=true)]
	public sealed class UnclosedAd : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/model/UnclosedAd", typeof (UnclosedAd));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal UnclosedAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
