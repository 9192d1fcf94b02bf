#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Applovin.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.applovin.sdk']/interface[@name='AppLovinTermsAndPrivacyPolicyFlowSettings']"
	[Register ("com/applovin/sdk/AppLovinTermsAndPrivacyPolicyFlowSettings", "", "Com.Applovin.Sdk.IAppLovinTermsAndPrivacyPolicyFlowSettingsInvoker")]
	public partial interface IAppLovinTermsAndPrivacyPolicyFlowSettings : IJavaObject, IJavaPeerable {
		global::Com.Applovin.Sdk.IAppLovinSdkConfiguration.ConsentFlowUserGeography DebugUserGeography {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.applovin.sdk']/interface[@name='AppLovinTermsAndPrivacyPolicyFlowSettings']/method[@name='getDebugUserGeography' and count(parameter)=0]"
			[Register ("getDebugUserGeography", "()Lcom/applovin/sdk/AppLovinSdkConfiguration$ConsentFlowUserGeography;", "GetGetDebugUserGeographyHandler:Com.Applovin.Sdk.IAppLovinTermsAndPrivacyPolicyFlowSettingsInvoker, ComApplovinSdk")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.applovin.sdk']/interface[@name='AppLovinTermsAndPrivacyPolicyFlowSettings']/method[@name='setDebugUserGeography' and count(parameter)=1 and parameter[1][@type='com.applovin.sdk.AppLovinSdkConfiguration.ConsentFlowUserGeography']]"
			[Register ("setDebugUserGeography", "(Lcom/applovin/sdk/AppLovinSdkConfiguration$ConsentFlowUserGeography;)V", "GetSetDebugUserGeography_Lcom_applovin_sdk_AppLovinSdkConfiguration_ConsentFlowUserGeography_Handler:Com.Applovin.Sdk.IAppLovinTermsAndPrivacyPolicyFlowSettingsInvoker, ComApplovinSdk")] set;
		}

		// The three members below are declared by the Java parent interface AppLovinTermsFlowSettings;
		// the invoker calls them through that interface's member table.
		bool Enabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.applovin.sdk']/interface[@name='AppLovinTermsFlowSettings']/method[@name='isEnabled' and count(parameter)=0]"
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler:Com.Applovin.Sdk.IAppLovinTermsAndPrivacyPolicyFlowSettingsInvoker, ComApplovinSdk")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.applovin.sdk']/interface[@name='AppLovinTermsFlowSettings']/method[@name='setEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler:Com.Applovin.Sdk.IAppLovinTermsAndPrivacyPolicyFlowSettingsInvoker, ComApplovinSdk")] set;
		}

		global::Android.Net.Uri PrivacyPolicyUri {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.applovin.sdk']/interface[@name='AppLovinTermsFlowSettings']/method[@name='getPrivacyPolicyUri' and count(parameter)=0]"
			[Register ("getPrivacyPolicyUri", "()Landroid/net/Uri;", "GetGetPrivacyPolicyUriHandler:Com.Applovin.Sdk.IAppLovinTermsAndPrivacyPolicyFlowSettingsInvoker, ComApplovinSdk")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.applovin.sdk']/interface[@name='AppLovinTermsFlowSettings']/method[@name='setPrivacyPolicyUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
			[Register ("setPrivacyPolicyUri", "(Landroid/net/Uri;)V", "GetSetPrivacyPolicyUri_Landroid_net_Uri_Handler:Com.Applovin.Sdk.IAppLovinTermsAndPrivacyPolicyFlowSettingsInvoker, ComApplovinSdk")] set;
		}

		global::Android.Net.Uri TermsOfServiceUri {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.applovin.sdk']/interface[@name='AppLovinTermsFlowSettings']/method[@name='getTermsOfServiceUri' and count(parameter)=0]"
			[Register ("getTermsOfServiceUri", "()Landroid/net/Uri;", "GetGetTermsOfServiceUriHandler:Com.Applovin.Sdk.IAppLovinTermsAndPrivacyPolicyFlowSettingsInvoker, ComApplovinSdk")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.applovin.sdk']/interface[@name='AppLovinTermsFlowSettings']/method[@name='setTermsOfServiceUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
			[Register ("setTermsOfServiceUri", "(Landroid/net/Uri;)V", "GetSetTermsOfServiceUri_Landroid_net_Uri_Handler:Com.Applovin.Sdk.IAppLovinTermsAndPrivacyPolicyFlowSettingsInvoker, ComApplovinSdk")] set;
		}
	}
}
