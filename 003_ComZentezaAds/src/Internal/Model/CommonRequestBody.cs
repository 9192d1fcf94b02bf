using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='CommonRequestBody']"
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/model/CommonRequestBody", DoNotGenerateAcw=true)]
	public sealed class CommonRequestBody : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/model/CommonRequestBody", typeof (CommonRequestBody));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal CommonRequestBody (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
