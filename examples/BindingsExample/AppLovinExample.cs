using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Applovin.Mediation;
using Com.Applovin.Sdk;
using Com.Applovin.StandIn;

namespace BindingsExample
{
	/// <summary>
	/// The AppLovin binding: a configuration and the terms flow settings made on the Java side and
	/// read through the bindings, and a C# configuration that the Java side reads.
	/// </summary>
	static class AppLovinExample
	{
		public static void Run ()
		{
			AppLovinJava.Install ();

			Console.WriteLine ("AppLovin initialization configuration (built on the Java side):");
			IntPtr segments = AppLovinJava.NewSegmentCollection (new Dictionary<int, int []> { [1] = new [] { 10, 20 } });
			IntPtr handle = AppLovinJava.BuildInitializationConfiguration ("example-sdk-key", "max", "7.1.0", new [] { "banner-unit", "rewarded-unit" }, new [] { "test-device-1" }, false, segments);
			var config = Java.Lang.Object.GetObject<IAppLovinSdkInitializationConfiguration> (handle, JniHandleOwnership.TransferLocalRef);
			Console.WriteLine ("  SdkKey: " + config.SdkKey);
			Console.WriteLine ("  MediationProvider: " + config.MediationProvider);
			Console.WriteLine ("  PluginVersion: " + config.PluginVersion);
			Console.WriteLine ("  AdUnitIds: " + string.Join (", ", config.AdUnitIds));
			Console.WriteLine ("  TestDeviceAdvertisingIds: " + string.Join (", ", config.TestDeviceAdvertisingIds));
			Console.WriteLine ("  IsExceptionHandlerEnabled: " + config.IsExceptionHandlerEnabled);
			Console.WriteLine ("  SegmentCollection: " + config.SegmentCollection);

			Console.WriteLine ("AppLovin terms and privacy-policy flow settings (set through the binding):");
			var flow = Java.Lang.Object.GetObject<IAppLovinTermsAndPrivacyPolicyFlowSettings> (AppLovinJava.NewTermsAndPrivacyPolicyFlowSettings (), JniHandleOwnership.TransferLocalRef);
			flow.Enabled = true;
			flow.PrivacyPolicyUri = Android.Net.Uri.Parse ("https://example.com/privacy");
			flow.TermsOfServiceUri = Android.Net.Uri.Parse ("https://example.com/terms");
			flow.DebugUserGeography = IAppLovinSdkConfiguration.ConsentFlowUserGeography.Gdpr;
			Console.WriteLine ("  Enabled: " + flow.Enabled);
			Console.WriteLine ("  PrivacyPolicyUri: " + flow.PrivacyPolicyUri);
			Console.WriteLine ("  TermsOfServiceUri: " + flow.TermsOfServiceUri);
			Console.WriteLine ("  DebugUserGeography: " + flow.DebugUserGeography.Name ());

			Console.WriteLine ("AppLovin SDK initialized with a C# configuration (read by the Java side):");
			var appConfig = new AppConfiguration ();
			foreach (KeyValuePair<string, string> read in AppLovinJava.Initialize (appConfig.Handle))
				Console.WriteLine ("  " + read.Key + ": " + read.Value);
		}

		/// <summary>
		/// A configuration implemented in C#; the Java side calls it through the binding's connectors.
		/// </summary>
		class AppConfiguration : Java.Lang.Object, IAppLovinSdkInitializationConfiguration
		{
			public IList<string> AdUnitIds => new List<string> { "interstitial-unit" };
			public bool IsExceptionHandlerEnabled => true;
			public string MediationProvider => "applovin";
			public string PluginVersion => "csharp-1.0";
			public string SdkKey => "csharp-sdk-key";
			public IMaxSegmentCollection SegmentCollection => null;
			public IList<string> TestDeviceAdvertisingIds => new List<string> ();
		}
	}
}
