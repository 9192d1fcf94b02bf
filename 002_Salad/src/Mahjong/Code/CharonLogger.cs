using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using Android.App;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace Mahjong.Code
{
	/// <summary>
	/// Sends tagged log lines to one endpoint; at most one background send loop runs at a time and
	/// drains the queue in arrival order.
	/// </summary>
	class CharonLogger
	{
		private const string Address = "http://203.0.113.10:8000/charon";
		private const string ApiKey = "YOUR_API_KEY";
		private const string Sender = "mahjong";

		private static readonly object _lock = new object();
		private static readonly Queue<string> _messages = new Queue<string>();
		private static readonly HttpClient httpClient = new HttpClient();

		private static string _id;
		private static bool _sending;

		/// <summary>
		/// Builds the payload as "sender;LOG;id;tag;message" under the lock; if a send loop is
		/// already running the line is queued, otherwise a new loop starts with it.
		/// </summary>
		public static void Log(string tag, string message)
		{
			lock(_lock)
			{
				var payload = $"{Sender};LOG;{GetId()};{tag};{message}";
				if (_sending)
				{
					_messages.Enqueue(payload);
				}
				else
				{
					_sending = true;
					Task.Run(() => SendMessage(payload));
				}
			}
		}

		/// <summary>
		/// Returns a per-install id of six characters, cached in memory and persisted in shared
		/// preferences so it stays the same across launches.
		/// </summary>
		private static string GetId()
		{
			if (_id != null)
				return _id;
			var prefs = Application.Context.GetSharedPreferences("lorvivio_charon_conf", Android.Content.FileCreationMode.Private);
			string key = "lorvivio_charon_id";
			_id = prefs.GetString(key, null);
			if (_id == null)
			{
				_id = RandomString(6);
				prefs.Edit().PutString(key, _id).Commit();
			}
			return _id;
		}

		/// <summary>
		/// The server's address from the app's "charon_address" setting (a string resource), else
		/// the built-in Address.
		/// </summary>
		private static string GetAddress()
		{
			var resources = Application.Context.Resources;
			int id = resources.GetIdentifier("charon_address", "string", Application.Context.PackageName);
			return id == 0 ? Address : resources.GetString(id);
		}

		/// <summary>
		/// A new Random per call; two calls close in time may produce the same string.
		/// </summary>
		public static string RandomString(int length)
		{
			Random random = new Random();
			const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
			return new string(Enumerable.Repeat(chars, length)
			  .Select(s => s[random.Next(s.Length)]).ToArray());
		}

		#region communication
		/// <summary>
		/// Loops until the queue is empty, then clears _sending inside the same lock, so a Log call
		/// never finds _sending set with nobody left to drain the queue.
		/// </summary>
		private static async Task SendMessage(string message)
		{
			while (message != null)
			{
				// The result is ignored: a failed post drops that message and the loop moves on.
				await SecurePost(GetAddress(), ApiKey, message);
				lock (_lock)
				{
					if (_messages.Count > 0)
					{
						message = _messages.Dequeue();
					}
					else
					{
						message = null;
						_sending = false;
					}
				}
			}
		}

		/// <summary>
		/// Fetches the server's clock first, then signs the payload with a hash of key plus
		/// estimated server time; returns null if the time request fails.
		/// </summary>
		private static async Task<string> SecurePost(string uri, string apiKey, string payload)
		{
			int requestTime = UnixTime();
			var strTime = await TryGet(uri);
			if (strTime == null)
				return null;
			// Halves the round trip to estimate when the server read its clock, e.g. a round trip
			// of 4 s gives server time minus 2.
			requestTime = UnixTime() - requestTime;
			// Convert.ToInt32 throws FormatException on a non-numeric reply, which TryGet does not
			// catch.
			int serverTime = Convert.ToInt32(strTime) - requestTime / 2;
			string data = HashToken(apiKey, serverTime) + ";" + payload;
			return await TryPost(uri, data);
		}

		private static string HashToken(string apiKey, int time)
		{
			return Convert.ToBase64String(Hash(apiKey + time));
		}

		private static byte[] Hash(string data)
		{
			using (SHA256 sha = SHA256.Create()) {
				return sha.ComputeHash(Encoding.ASCII.GetBytes(data));
			}
		}

		private static int UnixTime()
		{
			return (int)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
		}

		private static async Task<string> Get(string uri)
		{
			var response = await httpClient.GetAsync(uri);
			response.EnsureSuccessStatusCode();
			return await response.Content.ReadAsStringAsync();
		}

		private static async Task<string> Post(string uri, string data)
		{
			var content = new StringContent(data, Encoding.ASCII, "application/x-www-form-urlencoded");
			var response = await httpClient.PostAsync(uri, content);
			response.EnsureSuccessStatusCode();
			return await response.Content.ReadAsStringAsync();
		}

		/// <summary>
		/// Only HttpRequestException becomes null; other exceptions propagate to the send loop.
		/// </summary>
		private static async Task<string> TryPost(string uri, string data)
		{
			try
			{
				return await Post(uri, data);
			}
			catch (HttpRequestException)
			{
				return null;
			}
		}

		private static async Task<string> TryGet(string uri)
		{
			try
			{
				return await Get(uri);
			}
			catch (HttpRequestException)
			{
				return null;
			}
		}
		#endregion
	}
}
