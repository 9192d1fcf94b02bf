// Stand-in for Firebase (Xamarin.Firebase.Common/Analytics/Messaging): analytics events go to the
// local log and nowhere else; messaging delivers the messages a test hands it to the app's
// messaging service, as the device would deliver a push.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.OS;
using GooglePlay;

namespace Firebase
{
	public class FirebaseApp : Java.Lang.Object
	{
		static FirebaseApp instance;

		public static FirebaseApp InitializeApp (Context context)
		{
			if (instance == null) {
				instance = new FirebaseApp ();
				ServiceLog.Write ("Firebase: app initialized");
			}
			return instance;
		}
	}
}

namespace Firebase.Analytics
{
	public class FirebaseAnalytics : Java.Lang.Object
	{
		static readonly FirebaseAnalytics instance = new FirebaseAnalytics ();
		bool collectionEnabled = true;

		public static FirebaseAnalytics GetInstance (Context context) => instance;

		public void SetAnalyticsCollectionEnabled (bool enabled)
		{
			collectionEnabled = enabled;
		}

		/// <summary>
		/// Collected events are logged on the device; they are never sent.
		/// </summary>
		public void LogEvent (string name, Bundle parameters)
		{
			if (collectionEnabled)
				ServiceLog.Write ("FirebaseAnalytics: " + name);
		}
	}
}

namespace Firebase.Messaging
{
	public class RemoteMessage : Java.Lang.Object
	{
		RemoteMessage (IDictionary<string, string> data)
		{
			Data = data;
		}

		public IDictionary<string, string> Data { get; }

		public class Builder : Java.Lang.Object
		{
			readonly Dictionary<string, string> data = new Dictionary<string, string> ();

			public Builder (string to)
			{
			}

			public Builder AddData (string key, string value)
			{
				data [key] = value;
				return this;
			}

			public RemoteMessage Build () => new RemoteMessage (new Dictionary<string, string> (data));
		}
	}

	public class FirebaseMessagingService : Service
	{
		public virtual void OnMessageReceived (RemoteMessage message)
		{
			ServiceLog.Write ("FirebaseMessaging: message received by " + GetType ().Name);
		}

		public virtual void OnNewToken (string token)
		{
			ServiceLog.Write ("FirebaseMessaging: new token for " + GetType ().Name);
		}
	}

	/// <summary>
	/// The device side of messaging: hands a message or a new token to the app's service that
	/// declares the messaging event in its intent filter, created as Android creates a service.
	/// </summary>
	public static class FirebaseMessaging
	{
		const string MessagingEvent = "com.google.firebase.MESSAGING_EVENT";

		public static void Deliver (RemoteMessage message)
		{
			CreateService ().OnMessageReceived (message);
		}

		public static void DeliverNewToken (string token)
		{
			CreateService ().OnNewToken (token);
		}

		static FirebaseMessagingService CreateService ()
		{
			Type service = AppDomain.CurrentDomain.GetAssemblies ()
				.Where (a => a.GetReferencedAssemblies ().Any (r => r.Name == typeof (FirebaseMessagingService).Assembly.GetName ().Name))
				.SelectMany (a => a.GetTypes ())
				.First (t => typeof (FirebaseMessagingService).IsAssignableFrom (t) && !t.IsAbstract && !t.ContainsGenericParameters && ListensFor (t));
			return (FirebaseMessagingService) Activator.CreateInstance (service);
		}

		static bool ListensFor (Type type)
		{
			return type.GetCustomAttributesData ()
				.Where (a => a.AttributeType.Name == "IntentFilterAttribute")
				.SelectMany (a => a.ConstructorArguments)
				.Any (arg => arg.Value is IEnumerable<CustomAttributeTypedArgument> actions && actions.Any (action => (string) action.Value == MessagingEvent));
		}
	}
}
