#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Applovin.Mediation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.applovin.mediation']/interface[@name='MaxSegmentCollection']"
	[Register ("com/applovin/mediation/MaxSegmentCollection", "", "Com.Applovin.Mediation.IMaxSegmentCollectionInvoker")]
	public partial interface IMaxSegmentCollection : IJavaObject, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/applovin/mediation/MaxSegmentCollection", DoNotGenerateAcw=true)]
	internal partial class IMaxSegmentCollectionInvoker : global::Java.Lang.Object, IMaxSegmentCollection {
		static readonly JniPeerMembers _members_com_applovin_mediation_MaxSegmentCollection = new XAPeerMembers ("com/applovin/mediation/MaxSegmentCollection", typeof (IMaxSegmentCollectionInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_applovin_mediation_MaxSegmentCollection; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_applovin_mediation_MaxSegmentCollection.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_applovin_mediation_MaxSegmentCollection.ManagedPeerType; }
		}

		public IMaxSegmentCollectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
