// Stand-in for the Java side of the AppLovin SDK (an ad service that cannot be had here): the Java
// classes behind the 001 bindings, defined in the stand-in Java VM. The SDK builds its
// initialization configuration from the values the app gives, reads a configuration through its
// interface methods (so a C# implementation answers through its binding connectors), and keeps
// the terms and privacy-policy flow settings the app sets.
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Com.Applovin.StandIn
{
	public static class AppLovinJava
	{
		const string Configuration = "com/applovin/sdk/AppLovinSdkInitializationConfiguration";
		const string Geography = "com/applovin/sdk/AppLovinSdkConfiguration$ConsentFlowUserGeography";

		static AppLovinJava ()
		{
			JavaVM.DefineClass (Configuration, "java/lang/Object")
				.StaticMethod ("builder.(Ljava/lang/String;)Lcom/applovin/sdk/AppLovinSdkInitializationConfiguration$Builder;", args => {
					JavaObject builder = JavaVM.NewObject (Configuration + "$Builder", "()V");
					builder ["SdkKey"] = args [0];
					return builder;
				});
			JavaVM.DefineClass (Configuration + "$Builder", "java/lang/Object")
				.Constructor ("()V", (self, args) => { })
				.Method ("setMediationProvider.(Ljava/lang/String;)Lcom/applovin/sdk/AppLovinSdkInitializationConfiguration$Builder;", (self, args) => Set (self, "MediationProvider", args [0]))
				.Method ("setPluginVersion.(Ljava/lang/String;)Lcom/applovin/sdk/AppLovinSdkInitializationConfiguration$Builder;", (self, args) => Set (self, "PluginVersion", args [0]))
				.Method ("setAdUnitIds.(Ljava/util/List;)Lcom/applovin/sdk/AppLovinSdkInitializationConfiguration$Builder;", (self, args) => Set (self, "AdUnitIds", args [0]))
				.Method ("setTestDeviceAdvertisingIds.(Ljava/util/List;)Lcom/applovin/sdk/AppLovinSdkInitializationConfiguration$Builder;", (self, args) => Set (self, "TestDeviceAdvertisingIds", args [0]))
				.Method ("setExceptionHandlerEnabled.(Z)Lcom/applovin/sdk/AppLovinSdkInitializationConfiguration$Builder;", (self, args) => Set (self, "ExceptionHandlerEnabled", args [0]))
				.Method ("setSegmentCollection.(Lcom/applovin/mediation/MaxSegmentCollection;)Lcom/applovin/sdk/AppLovinSdkInitializationConfiguration$Builder;", (self, args) => Set (self, "SegmentCollection", args [0]))
				.Method ("build.()Lcom/applovin/sdk/AppLovinSdkInitializationConfiguration;", (self, args) => {
					JavaObject config = JavaVM.NewObject ("com/applovin/impl/sdk/AppLovinSdkInitializationConfigurationImpl", "()V");
					foreach (KeyValuePair<string, object> field in self.Fields)
						config [field.Key] = field.Value;
					return config;
				});
			JavaVM.DefineClass ("com/applovin/impl/sdk/AppLovinSdkInitializationConfigurationImpl", "java/lang/Object", Configuration)
				.Constructor ("()V", (self, args) => { })
				.Property ("SdkKey", "Ljava/lang/String;")
				.Property ("MediationProvider", "Ljava/lang/String;")
				.Property ("PluginVersion", "Ljava/lang/String;")
				.Property ("AdUnitIds", "Ljava/util/List;")
				.Property ("TestDeviceAdvertisingIds", "Ljava/util/List;")
				.Property ("SegmentCollection", "Lcom/applovin/mediation/MaxSegmentCollection;")
				.Method ("isExceptionHandlerEnabled.()Z", (self, args) => self ["ExceptionHandlerEnabled"] ?? true);

			JavaVM.DefineClass ("com/applovin/mediation/MaxSegmentCollection", "java/lang/Object");
			JavaVM.DefineClass ("com/applovin/impl/mediation/MaxSegmentCollectionImpl", "java/lang/Object", "com/applovin/mediation/MaxSegmentCollection")
				.Constructor ("()V", (self, args) => self ["segments"] = new Dictionary<int, int []> ())
				.Method ("toString.()Ljava/lang/String;", (self, args) => "MaxSegmentCollection" + FormatSegments ((Dictionary<int, int []>) self ["segments"]));

			JavaClass geography = JavaVM.DefineClass (Geography, "java/lang/Enum");
			string [] names = { "UNKNOWN", "GDPR", "OTHER" };
			for (int i = 0; i < names.Length; i++) {
				string name = names [i];
				int ordinal = i;
				geography.StaticField (name + ".L" + Geography + ";", () => {
					JavaObject constant = JavaVM.Allocate (JavaVM.FindClass (Geography));
					constant ["name"] = name;
					constant ["ordinal"] = ordinal;
					return constant;
				});
			}

			JavaVM.DefineClass ("com/applovin/sdk/AppLovinTermsFlowSettings", "java/lang/Object");
			JavaVM.DefineClass ("com/applovin/sdk/AppLovinTermsAndPrivacyPolicyFlowSettings", "java/lang/Object", "com/applovin/sdk/AppLovinTermsFlowSettings");
			JavaVM.DefineClass ("com/applovin/impl/sdk/AppLovinTermsAndPrivacyPolicyFlowSettingsImpl", "java/lang/Object", "com/applovin/sdk/AppLovinTermsAndPrivacyPolicyFlowSettings")
				.Constructor ("()V", (self, args) => { })
				.Property ("Enabled", "Z", false)
				.Property ("PrivacyPolicyUri", "Landroid/net/Uri;")
				.Property ("TermsOfServiceUri", "Landroid/net/Uri;")
				.Method ("getDebugUserGeography.()L" + Geography + ";", (self, args) => self ["DebugUserGeography"] ?? geography.GetStaticField ("UNKNOWN.L" + Geography + ";"))
				.Method ("setDebugUserGeography.(L" + Geography + ";)V", (self, args) => self ["DebugUserGeography"] = args [0]);
		}

		/// <summary>
		/// Puts the SDK's Java classes into the VM, as installing the app puts them on a device.
		/// </summary>
		public static void Install ()
		{
		}

		static JavaObject Set (JavaObject builder, string field, object value)
		{
			builder [field] = value;
			return builder;
		}

		static string FormatSegments (Dictionary<int, int []> segments)
		{
			return "{" + string.Join (", ", segments.Select (s => s.Key + "=[" + string.Join (",", s.Value) + "]")) + "}";
		}

		/// <summary>
		/// Builds a configuration on the Java side with the SDK's builder, as an app's Java code
		/// would, and returns its handle.
		/// </summary>
		public static IntPtr BuildInitializationConfiguration (string sdkKey, string mediationProvider, string pluginVersion, IEnumerable<string> adUnitIds, IEnumerable<string> testDeviceAdvertisingIds, bool exceptionHandlerEnabled, IntPtr segmentCollection)
		{
			var builder = (JavaObject) JavaVM.InvokeStatic (JavaVM.FindClass (Configuration), "builder", "(Ljava/lang/String;)L" + Configuration + "$Builder;", new object [] { sdkKey });
			string builderSig = "L" + Configuration + "$Builder;";
			JavaVM.Invoke (builder, "setMediationProvider", "(Ljava/lang/String;)" + builderSig, new object [] { JavaVM.NewString (mediationProvider) }, null);
			JavaVM.Invoke (builder, "setPluginVersion", "(Ljava/lang/String;)" + builderSig, new object [] { JavaVM.NewString (pluginVersion) }, null);
			JavaVM.Invoke (builder, "setAdUnitIds", "(Ljava/util/List;)" + builderSig, new object [] { JavaVM.NewList (adUnitIds.Select (JavaVM.NewString)) }, null);
			JavaVM.Invoke (builder, "setTestDeviceAdvertisingIds", "(Ljava/util/List;)" + builderSig, new object [] { JavaVM.NewList (testDeviceAdvertisingIds.Select (JavaVM.NewString)) }, null);
			JavaVM.Invoke (builder, "setExceptionHandlerEnabled", "(Z)" + builderSig, new object [] { exceptionHandlerEnabled }, null);
			JavaVM.Invoke (builder, "setSegmentCollection", "(Lcom/applovin/mediation/MaxSegmentCollection;)" + builderSig, new object [] { JavaVM.GetObject (segmentCollection) }, null);
			return JavaVM.CallMethod (builder, "build", "()L" + Configuration + ";").Handle;
		}

		/// <summary>
		/// A segment collection on the Java side: segment keys with their values.
		/// </summary>
		public static IntPtr NewSegmentCollection (IDictionary<int, int []> segments)
		{
			JavaObject collection = JavaVM.NewObject ("com/applovin/impl/mediation/MaxSegmentCollectionImpl", "()V");
			foreach (KeyValuePair<int, int []> segment in segments)
				((Dictionary<int, int []>) collection ["segments"]).Add (segment.Key, segment.Value);
			return collection.Handle;
		}

		/// <summary>
		/// The SDK's own terms and privacy-policy flow settings object.
		/// </summary>
		public static IntPtr NewTermsAndPrivacyPolicyFlowSettings ()
		{
			return JavaVM.NewObject ("com/applovin/impl/sdk/AppLovinTermsAndPrivacyPolicyFlowSettingsImpl", "()V").Handle;
		}

		/// <summary>
		/// Initializes the SDK with a configuration: the SDK reads every value through the
		/// configuration's interface methods and reports what it read.
		/// </summary>
		public static IDictionary<string, string> Initialize (IntPtr configuration)
		{
			JavaObject config = JavaVM.GetObject (configuration);
			return new Dictionary<string, string> {
				["sdkKey"] = ReadString (config, "getSdkKey"),
				["mediationProvider"] = ReadString (config, "getMediationProvider"),
				["pluginVersion"] = ReadString (config, "getPluginVersion"),
				["adUnitIds"] = ReadString (JavaVM.CallMethod (config, "getAdUnitIds", "()Ljava/util/List;"), "toString"),
				["testDeviceAdvertisingIds"] = ReadString (JavaVM.CallMethod (config, "getTestDeviceAdvertisingIds", "()Ljava/util/List;"), "toString"),
				["exceptionHandlerEnabled"] = JavaVM.Invoke (config, "isExceptionHandlerEnabled", "()Z", null, null).ToString ().ToLowerInvariant (),
				["segmentCollection"] = ReadString (JavaVM.CallMethod (config, "getSegmentCollection", "()Lcom/applovin/mediation/MaxSegmentCollection;"), "toString"),
			};
		}

		/// <summary>
		/// Shows the terms flow as the SDK does: it reads the flow settings through their interface
		/// methods and reports what it read.
		/// </summary>
		public static IDictionary<string, string> ReadTermsFlow (IntPtr settings)
		{
			JavaObject flow = JavaVM.GetObject (settings);
			return new Dictionary<string, string> {
				["enabled"] = JavaVM.Invoke (flow, "isEnabled", "()Z", null, null).ToString ().ToLowerInvariant (),
				["privacyPolicyUri"] = ReadString (JavaVM.CallMethod (flow, "getPrivacyPolicyUri", "()Landroid/net/Uri;"), "toString"),
				["termsOfServiceUri"] = ReadString (JavaVM.CallMethod (flow, "getTermsOfServiceUri", "()Landroid/net/Uri;"), "toString"),
				["debugUserGeography"] = ReadString (JavaVM.CallMethod (flow, "getDebugUserGeography", "()L" + Geography + ";"), "name"),
			};
		}

		static string ReadString (JavaObject target, string method)
		{
			return target == null ? null : JavaVM.GetString (JavaVM.CallMethod (target, method, "()Ljava/lang/String;"));
		}
	}
}
