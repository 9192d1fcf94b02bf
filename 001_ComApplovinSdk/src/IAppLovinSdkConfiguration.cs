#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Applovin.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.applovin.sdk']/interface[@name='AppLovinSdkConfiguration']"
	[Register ("com/applovin/sdk/AppLovinSdkConfiguration", "", "Com.Applovin.Sdk.IAppLovinSdkConfigurationInvoker")]
	public partial interface IAppLovinSdkConfiguration : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.applovin.sdk']/class[@name='AppLovinSdkConfiguration.ConsentFlowUserGeography']"
		[global::Android.Runtime.Register ("com/applovin/sdk/AppLovinSdkConfiguration$ConsentFlowUserGeography", DoNotGenerateAcw=true)]
		public sealed partial class ConsentFlowUserGeography : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.applovin.sdk']/class[@name='AppLovinSdkConfiguration.ConsentFlowUserGeography']/field[@name='GDPR']"
			[Register ("GDPR")]
			public static global::Com.Applovin.Sdk.IAppLovinSdkConfiguration.ConsentFlowUserGeography Gdpr {
				get {
					const string __id = "GDPR.Lcom/applovin/sdk/AppLovinSdkConfiguration$ConsentFlowUserGeography;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Applovin.Sdk.IAppLovinSdkConfiguration.ConsentFlowUserGeography> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.applovin.sdk']/class[@name='AppLovinSdkConfiguration.ConsentFlowUserGeography']/field[@name='OTHER']"
			[Register ("OTHER")]
			public static global::Com.Applovin.Sdk.IAppLovinSdkConfiguration.ConsentFlowUserGeography Other {
				get {
					const string __id = "OTHER.Lcom/applovin/sdk/AppLovinSdkConfiguration$ConsentFlowUserGeography;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Applovin.Sdk.IAppLovinSdkConfiguration.ConsentFlowUserGeography> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.applovin.sdk']/class[@name='AppLovinSdkConfiguration.ConsentFlowUserGeography']/field[@name='UNKNOWN']"
			[Register ("UNKNOWN")]
			public static global::Com.Applovin.Sdk.IAppLovinSdkConfiguration.ConsentFlowUserGeography Unknown {
				get {
					const string __id = "UNKNOWN.Lcom/applovin/sdk/AppLovinSdkConfiguration$ConsentFlowUserGeography;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Applovin.Sdk.IAppLovinSdkConfiguration.ConsentFlowUserGeography> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/applovin/sdk/AppLovinSdkConfiguration$ConsentFlowUserGeography", typeof (ConsentFlowUserGeography));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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

			internal ConsentFlowUserGeography (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
