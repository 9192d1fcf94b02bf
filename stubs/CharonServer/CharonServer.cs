// Stand-in for the Charon log server that Mahjong.Code.CharonLogger posts to (a server that cannot be
// had here), on 127.0.0.1: a GET answers with the server's Unix time; a POST of "token;payload" is
// kept when the token is the Base64 SHA-256 of the API key and a time near the server's clock, and
// refused otherwise.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Charon
{
	public sealed class CharonServer : IDisposable
	{
		/// <summary>
		/// How far, in seconds, a token's time may be from the server's clock.
		/// </summary>
		const int Tolerance = 30;

		readonly HttpListener listener = new HttpListener ();
		readonly List<string> received = new List<string> ();
		readonly string apiKey;

		public CharonServer (string apiKey, int port)
		{
			this.apiKey = apiKey;
			listener.Prefixes.Add ("http://127.0.0.1:" + port + "/");
			listener.Start ();
			Task.Run (Serve);
		}

		/// <summary>
		/// The payloads accepted, in arrival order.
		/// </summary>
		public IReadOnlyList<string> Received {
			get { lock (received) return received.ToArray (); }
		}

		/// <summary>
		/// Serves on 127.0.0.1:8000 with the API key the game is built with, printing each line it
		/// keeps, until stopped.
		/// </summary>
		public static void Main ()
		{
			using var server = new CharonServer ("YOUR_API_KEY", 8000);
			Console.WriteLine ("Charon: listening on http://127.0.0.1:8000/charon");
			Thread.Sleep (Timeout.Infinite);
		}

		async Task Serve ()
		{
			while (listener.IsListening) {
				HttpListenerContext context;
				try {
					context = await listener.GetContextAsync ();
				} catch (Exception) when (!listener.IsListening) {
					return;
				}
				Answer (context);
			}
		}

		void Answer (HttpListenerContext context)
		{
			HttpListenerResponse response = context.Response;
			string reply = "";
			if (context.Request.Url.AbsolutePath != "/charon") {
				response.StatusCode = 404;
			} else if (context.Request.HttpMethod == "GET") {
				reply = UnixTime ().ToString ();
			} else if (context.Request.HttpMethod == "POST") {
				string body = new StreamReader (context.Request.InputStream, Encoding.ASCII).ReadToEnd ();
				int semicolon = body.IndexOf (';');
				if (semicolon > 0 && IsValidToken (body.Substring (0, semicolon))) {
					string payload = body.Substring (semicolon + 1);
					lock (received)
						received.Add (payload);
					Console.WriteLine ("Charon: " + payload);
					reply = "OK";
				} else {
					response.StatusCode = 403;
				}
			} else {
				response.StatusCode = 405;
			}
			byte [] bytes = Encoding.ASCII.GetBytes (reply);
			response.OutputStream.Write (bytes, 0, bytes.Length);
			response.Close ();
		}

		bool IsValidToken (string token)
		{
			int now = UnixTime ();
			return Enumerable.Range (now - Tolerance, 2 * Tolerance + 1).Any (time => Token (time) == token);
		}

		string Token (int time)
		{
			return Convert.ToBase64String (SHA256.HashData (Encoding.ASCII.GetBytes (apiKey + time)));
		}

		static int UnixTime ()
		{
			return (int) DateTimeOffset.UtcNow.ToUnixTimeSeconds ();
		}

		public void Dispose ()
		{
			listener.Close ();
		}
	}
}
