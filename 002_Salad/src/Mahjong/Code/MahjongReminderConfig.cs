using Android.App;
using Android.Content;
using Android.OS;
using LORVIVIO.Reminder;
using Salad;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mahjong.Code
{
	public class MahjongReminderConfig : ReminderConfig
	{
		private const string PrefsName = "lorvivio-mahjong-reminder-prefs";
		private const string PrefKey = "messages";
		private const char Separator = ',';

		private AppSettings Settings => AppSettingsManager.AppSettings;

		/// <summary>
		/// Loads settings on demand because the reminder can run without the game having started.
		/// </summary>
		public MahjongReminderConfig(Context context) : base(context)
		{
			if (Settings == null)
			{
				AppSettingsManager.LoadSettings();
				Log($"Loaded settings");
			}
		}

		public override bool Available => CheckAvailable();

		public override int Delay => GetDelay(false);

		public override int RescheduleDelay => GetDelay(true);

		public override string Title => Context.Resources.GetString(Resource.String.reminder_title);

		public override string Message => GetMessage();

		public override int Icon => Resource.Drawable.ic_notification;

		public override Type LaunchType => typeof(MainActivity);

		/// <summary>
		/// Rotates through a shuffled order of reminder texts, persisted as a comma list; each call
		/// takes the head and saves the rest.
		/// </summary>
		private string GetMessage()
		{
			var messages = new int[]
			{
				Resource.String.reminder_message_1,
				Resource.String.reminder_message_2,
				Resource.String.reminder_message_3,
				Resource.String.reminder_message_4,
				Resource.String.reminder_message_5,
				Resource.String.reminder_message_6,
			};
			var prefs = Context.GetSharedPreferences(PrefsName, FileCreationMode.Private);
			List<int> msgs;
			var str = prefs.GetString(PrefKey, null);
			// A missing or corrupt stored order (DeserializeIntArray returns null) starts a new one.
			if (str == null || (msgs = DeserializeIntArray(str)) == null)
			{
				msgs = RandomizeMessages(-1, messages.Length);
			}
			var next = msgs[0];
			// When the last index is used, a new order is drawn whose first entry differs from it,
			// so the same text never shows twice in a row.
			if (msgs.Count == 1)
			{
				msgs = RandomizeMessages(next, messages.Length);
			}
			else
			{
				msgs.RemoveAt(0);
			}
			str = SerializeIntArray(msgs);
			prefs.Edit().PutString(PrefKey, str).Commit();
			Log($"Current message: {next}, next messages: {str}");
			return Context.Resources.GetString(messages[next]);
		}

		/// <summary>
		/// Not shown while the game is on screen; otherwise shown when a prize is ready or a new
		/// daily puzzle exists.
		/// </summary>
		private bool CheckAvailable()
		{
			Log("Checking for reminder");
			if (MainActivity.IsVisible())
			{
				Log("Activity visible");
				return false;
			}
			if (Settings.CheckPrizeReady())
			{
				Log("Prize ready");
				return true;
			}
			// Must run before reading NewDailyPuzzle, which it updates.
			Settings.ProcessDailyPuzzle();
			if (Settings.NewDailyPuzzle)
			{
				Log("New daily puzzle available");
				return true;
			}
			return false;
		}

		private void Log(string message)
		{
			CharonLogger.Log("reminder_config", message);
		}

		/// <summary>
		/// Delay in seconds: 0 while visible, one day normally, two days when rescheduling.
		/// </summary>
		private int GetDelay(bool reschedule)
		{
			if (MainActivity.IsVisible())
				return 0;
			var minimum = 60 * 60 * 24;
			if (reschedule)
				minimum *= 2;
			return minimum;
		}

		/// <summary>
		/// Returns a permutation of 0..messageCount-1; lastMessage is barred only from the first
		/// slot. With messageCount 1 and lastMessage 0 it never ends.
		/// </summary>
		private List<int> RandomizeMessages(int lastMessage, int messageCount)
		{
			var rand = new Random();
			var res = new List<int>();
			while (res.Count < messageCount)
			{
				var m = rand.Next(messageCount);
				if ((m != lastMessage || res.Count > 0) && !res.Contains(m))
					res.Add(m);
			}
			return res;
		}

		private List<int> DeserializeIntArray(string str)
		{
			try
			{
				return str.Split(Separator).Select(int.Parse).ToList();
			}
			catch (Exception e)
			{
				Log("Error deserializing int array: " + e.Message);
				return null;
			}
		}

		private string SerializeIntArray(List<int> intArray)
		{
			return string.Join(Separator.ToString(), intArray);
		}
	}
}
