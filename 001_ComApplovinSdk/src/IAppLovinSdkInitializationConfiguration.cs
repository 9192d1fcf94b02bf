#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Applovin.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.applovin.sdk']/interface[@name='AppLovinSdkInitializationConfiguration']"
	[Register ("com/applovin/sdk/AppLovinSdkInitializationConfiguration", "", "Com.Applovin.Sdk.IAppLovinSdkInitializationConfigurationInvoker")]
	public partial interface IAppLovinSdkInitializationConfiguration : IJavaObject, IJavaPeerable {
		global::System.Collections.Generic.IList<string> AdUnitIds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.applovin.sdk']/interface[@name='AppLovinSdkInitializationConfiguration']/method[@name='getAdUnitIds' and count(parameter)=0]"
			[Register ("getAdUnitIds", "()Ljava/util/List;", "GetGetAdUnitIdsHandler:Com.Applovin.Sdk.IAppLovinSdkInitializationConfigurationInvoker, ComApplovinSdk")] get;
		}

		bool IsExceptionHandlerEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.applovin.sdk']/interface[@name='AppLovinSdkInitializationConfiguration']/method[@name='isExceptionHandlerEnabled' and count(parameter)=0]"
			[Register ("isExceptionHandlerEnabled", "()Z", "GetIsExceptionHandlerEnabledHandler:Com.Applovin.Sdk.IAppLovinSdkInitializationConfigurationInvoker, ComApplovinSdk")] get;
		}

		string MediationProvider {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.applovin.sdk']/interface[@name='AppLovinSdkInitializationConfiguration']/method[@name='getMediationProvider' and count(parameter)=0]"
			[Register ("getMediationProvider", "()Ljava/lang/String;", "GetGetMediationProviderHandler:Com.Applovin.Sdk.IAppLovinSdkInitializationConfigurationInvoker, ComApplovinSdk")] get;
		}

		string PluginVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.applovin.sdk']/interface[@name='AppLovinSdkInitializationConfiguration']/method[@name='getPluginVersion' and count(parameter)=0]"
			[Register ("getPluginVersion", "()Ljava/lang/String;", "GetGetPluginVersionHandler:Com.Applovin.Sdk.IAppLovinSdkInitializationConfigurationInvoker, ComApplovinSdk")] get;
		}

		string SdkKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.applovin.sdk']/interface[@name='AppLovinSdkInitializationConfiguration']/method[@name='getSdkKey' and count(parameter)=0]"
			[Register ("getSdkKey", "()Ljava/lang/String;", "GetGetSdkKeyHandler:Com.Applovin.Sdk.IAppLovinSdkInitializationConfigurationInvoker, ComApplovinSdk")] get;
		}

		global::Com.Applovin.Mediation.IMaxSegmentCollection SegmentCollection {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.applovin.sdk']/interface[@name='AppLovinSdkInitializationConfiguration']/method[@name='getSegmentCollection' and count(parameter)=0]"
			[Register ("getSegmentCollection", "()Lcom/applovin/mediation/MaxSegmentCollection;", "GetGetSegmentCollectionHandler:Com.Applovin.Sdk.IAppLovinSdkInitializationConfigurationInvoker, ComApplovinSdk")] get;
		}

		global::System.Collections.Generic.IList<string> TestDeviceAdvertisingIds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.applovin.sdk']/interface[@name='AppLovinSdkInitializationConfiguration']/method[@name='getTestDeviceAdvertisingIds' and count(parameter)=0]"
			[Register ("getTestDeviceAdvertisingIds", "()Ljava/util/List;", "GetGetTestDeviceAdvertisingIdsHandler:Com.Applovin.Sdk.IAppLovinSdkInitializationConfigurationInvoker, ComApplovinSdk")] get;
		}
	}
}
