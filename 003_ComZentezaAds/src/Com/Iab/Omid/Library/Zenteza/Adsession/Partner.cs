using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Iab.Omid.Library.Zenteza.Adsession {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession']/class[@name='Partner']"
	[global::Android.Runtime.Register ("com/iab/omid/library/zenteza/adsession/Partner", DoNotGenerateAcw=true)]
	public sealed class Partner : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/iab/omid/library/zenteza/adsession/Partner", typeof (Partner));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal Partner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession']/class[@name='Partner']/method[@name='createPartner' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("createPartner", "(Ljava/lang/String;Ljava/lang/String;)Lcom/iab/omid/library/zenteza/adsession/Partner;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Zenteza.Adsession.Partner? CreatePartner (string? name, string? version)
		{
			const string __id = "createPartner.(Ljava/lang/String;Ljava/lang/String;)Lcom/iab/omid/library/zenteza/adsession/Partner;";
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_version = JNIEnv.NewString (version);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_version);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.Partner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_version);
			}
		}
	}
}
