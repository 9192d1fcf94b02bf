using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Persistence {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.persistence']/class[@name='FilePreferences']"
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/persistence/FilePreferences", DoNotGenerateAcw=true)]
	public sealed class FilePreferences : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/persistence/FilePreferences", typeof (FilePreferences));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal FilePreferences (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
