using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads']/class[@name='BaseAd']"
	[global::Android.Runtime.Register ("com/zenteza/ads/BaseAd", DoNotGenerateAcw=true)]
	public abstract class BaseAd : global::Java.Lang.Object, global::Com.Zenteza.Ads.IAd {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/BaseAd", typeof (BaseAd));

		internal static IntPtr class_ref {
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

		protected BaseAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe global::Com.Zenteza.Ads.IBaseAdListener? AdListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/class[@name='BaseAd']/method[@name='getAdListener' and count(parameter)=0]"
			[Register ("getAdListener", "()Lcom/zenteza/ads/BaseAdListener;", "")]
			get {
				const string __id = "getAdListener.()Lcom/zenteza/ads/BaseAdListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.IBaseAdListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/class[@name='BaseAd']/method[@name='setAdListener' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.BaseAdListener']]"
			[Register ("setAdListener", "(Lcom/zenteza/ads/BaseAdListener;)V", "")]
			set {
				const string __id = "setAdListener.(Lcom/zenteza/ads/BaseAdListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe string? PlacementId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/class[@name='BaseAd']/method[@name='getPlacementId' and count(parameter)=0]"
			[Register ("getPlacementId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPlacementId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/class[@name='BaseAd']/method[@name='canPlayAd' and count(parameter)=0]"
		[Register ("canPlayAd", "()Ljava/lang/Boolean;", "")]
		public unsafe global::Java.Lang.Boolean? CanPlayAd ()
		{
			const string __id = "canPlayAd.()Ljava/lang/Boolean;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/class[@name='BaseAd']/method[@name='load' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("load", "(Ljava/lang/String;)V", "")]
		public unsafe void Load (string? adMarkup)
		{
			const string __id = "load.(Ljava/lang/String;)V";
			IntPtr native_adMarkup = JNIEnv.NewString (adMarkup);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_adMarkup);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_adMarkup);
			}
		}
	}

	[global::Android.Runtime.Register ("com/zenteza/ads/BaseAd", DoNotGenerateAcw=true)]
	internal class BaseAdInvoker : BaseAd {
		public BaseAdInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/BaseAd", typeof (BaseAdInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
