using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Applovin.Mediation;
using Com.Applovin.Sdk;
using Com.Applovin.StandIn;
using Java.Interop;
using Xunit;

namespace Bindings.Tests
{
	public class AppLovinTests
	{
		public AppLovinTests ()
		{
			AppLovinJava.Install ();
		}

		[Fact]
		public void InitializationConfigurationMadeInJavaIsReadThroughTheBinding ()
		{
			IntPtr segments = AppLovinJava.NewSegmentCollection (new Dictionary<int, int []> { [3] = new [] { 1 } });
			IntPtr handle = AppLovinJava.BuildInitializationConfiguration ("key-1", "max", "2.0", new [] { "a", "b" }, new [] { "device" }, false, segments);

			var config = Java.Lang.Object.GetObject<IAppLovinSdkInitializationConfiguration> (handle, JniHandleOwnership.TransferLocalRef);

			Assert.Equal ("key-1", config.SdkKey);
			Assert.Equal ("max", config.MediationProvider);
			Assert.Equal ("2.0", config.PluginVersion);
			Assert.Equal (new [] { "a", "b" }, config.AdUnitIds);
			Assert.Equal (new [] { "device" }, config.TestDeviceAdvertisingIds);
			Assert.False (config.IsExceptionHandlerEnabled);
			Assert.Equal (segments, config.SegmentCollection.Handle);
			Assert.Same (config, Java.Lang.Object.GetObject<IAppLovinSdkInitializationConfiguration> (handle, JniHandleOwnership.DoNotTransfer));
		}

		[Fact]
		public void TermsFlowSettingsWrittenThroughTheBindingReachTheJavaSide ()
		{
			IntPtr handle = AppLovinJava.NewTermsAndPrivacyPolicyFlowSettings ();
			var flow = Java.Lang.Object.GetObject<IAppLovinTermsAndPrivacyPolicyFlowSettings> (handle, JniHandleOwnership.TransferLocalRef);
			Assert.False (flow.Enabled);
			Assert.Null (flow.PrivacyPolicyUri);
			Assert.Equal ("UNKNOWN", flow.DebugUserGeography.Name ());

			flow.Enabled = true;
			flow.PrivacyPolicyUri = Android.Net.Uri.Parse ("https://example.com/p");
			flow.TermsOfServiceUri = Android.Net.Uri.Parse ("https://example.com/t");
			flow.DebugUserGeography = IAppLovinSdkConfiguration.ConsentFlowUserGeography.Other;

			Assert.True (flow.Enabled);
			Assert.Equal ("https://example.com/p", flow.PrivacyPolicyUri.ToString ());
			Assert.Same (IAppLovinSdkConfiguration.ConsentFlowUserGeography.Other, flow.DebugUserGeography);
			IDictionary<string, string> shown = AppLovinJava.ReadTermsFlow (handle);
			Assert.Equal ("true", shown ["enabled"]);
			Assert.Equal ("https://example.com/t", shown ["termsOfServiceUri"]);
			Assert.Equal ("OTHER", shown ["debugUserGeography"]);
		}

		[Fact]
		public void CSharpImplementationsAnswerTheJavaSideThroughTheConnectors ()
		{
			var config = new Configuration ();
			IDictionary<string, string> read = AppLovinJava.Initialize (config.Handle);
			Assert.Equal ("cs-key", read ["sdkKey"]);
			Assert.Equal ("cs-provider", read ["mediationProvider"]);
			Assert.Equal ("9", read ["pluginVersion"]);
			Assert.Equal ("[u1, u2]", read ["adUnitIds"]);
			Assert.Equal ("[]", read ["testDeviceAdvertisingIds"]);
			Assert.Equal ("true", read ["exceptionHandlerEnabled"]);
			Assert.Null (read ["segmentCollection"]);

			var flow = new FlowSettings ();
			JavaObject java = JavaVM.GetObject (flow.Handle);
			JavaVM.Invoke (java, "setEnabled", "(Z)V", new object [] { true }, null);
			JavaVM.Invoke (java, "setPrivacyPolicyUri", "(Landroid/net/Uri;)V", new object [] { JavaVM.GetObject (Android.Net.Uri.Parse ("https://x/p").Handle) }, null);
			JavaVM.Invoke (java, "setDebugUserGeography", "(Lcom/applovin/sdk/AppLovinSdkConfiguration$ConsentFlowUserGeography;)V", new object [] { JavaVM.GetObject (IAppLovinSdkConfiguration.ConsentFlowUserGeography.Gdpr.Handle) }, null);
			Assert.True (flow.Enabled);
			Assert.Equal ("https://x/p", flow.PrivacyPolicyUri.ToString ());
			IDictionary<string, string> shown = AppLovinJava.ReadTermsFlow (flow.Handle);
			Assert.Equal ("true", shown ["enabled"]);
			Assert.Equal ("GDPR", shown ["debugUserGeography"]);
			Assert.Null (shown ["termsOfServiceUri"]);
		}

		class Configuration : Java.Lang.Object, IAppLovinSdkInitializationConfiguration
		{
			public IList<string> AdUnitIds => new List<string> { "u1", "u2" };
			public bool IsExceptionHandlerEnabled => true;
			public string MediationProvider => "cs-provider";
			public string PluginVersion => "9";
			public string SdkKey => "cs-key";
			public IMaxSegmentCollection SegmentCollection => null;
			public IList<string> TestDeviceAdvertisingIds => new List<string> ();
		}

		class FlowSettings : Java.Lang.Object, IAppLovinTermsAndPrivacyPolicyFlowSettings
		{
			public IAppLovinSdkConfiguration.ConsentFlowUserGeography DebugUserGeography { get; set; }
			public bool Enabled { get; set; }
			public Android.Net.Uri PrivacyPolicyUri { get; set; }
			public Android.Net.Uri TermsOfServiceUri { get; set; }
		}
	}
}
