using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='ConfigPayload']"
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/model/ConfigPayload", DoNotGenerateAcw=true)]
	public sealed class ConfigPayload : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/model/ConfigPayload", typeof (ConfigPayload));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ConfigPayload (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='ConfigPayload.IABSettings']"
		[global::Android.Runtime.Register ("com/zenteza/ads/internal/model/ConfigPayload$IABSettings", DoNotGenerateAcw=true)]
		public sealed class IABSettings : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/model/ConfigPayload$IABSettings", typeof (IABSettings));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal IABSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='ConfigPayload.IABSettings.TcfStatus']"
			[global::Android.Runtime.Register ("com/zenteza/ads/internal/model/ConfigPayload$IABSettings$TcfStatus", DoNotGenerateAcw=true)]
			public sealed class TcfStatus : global::Java.Lang.Enum {
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/model/ConfigPayload$IABSettings$TcfStatus", typeof (TcfStatus));

				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				internal TcfStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			}
		}
	}
}
