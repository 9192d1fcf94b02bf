// Stand-in for Mono.Android's Android.Webkit.WebView, WebSettings and the clients: there is no
// browser engine, so a web view keeps its settings and the URL it loads, and reports each load as
// finished to its client on the main thread.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Runtime;

namespace Android.Webkit
{
	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public class WebView : Android.Views.ViewGroup
	{
		WebViewClient client;

		public WebView (Android.Content.Context context) : base (context)
		{
		}

		protected WebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public WebSettings Settings { get; } = new WebSettings ();

		public string Url { get; private set; }

		internal WebChromeClient ChromeClient { get; private set; }

		internal List<string> History { get; } = new List<string> ();

		internal List<string> Scripts { get; } = new List<string> ();

		public void SetWebChromeClient (WebChromeClient client) => ChromeClient = client;

		public void SetWebViewClient (WebViewClient client) => this.client = client;

		public void LoadUrl (string url)
		{
			Url = url;
			History.Add (url);
			WebViewClient c = client;
			if (c != null)
				ActivityThread.Post (() => c.OnPageFinished (this, url));
		}

		/// <summary>
		/// Drops the pages visited before the current one.
		/// </summary>
		public void ClearHistory () => History.RemoveRange (0, Math.Max (0, History.Count - 1));

		/// <summary>
		/// Kept, not run: there is no script engine.
		/// </summary>
		public void EvaluateJavascript (string script, IValueCallback resultCallback) => Scripts.Add (script);
	}

	public sealed class WebSettings : Java.Lang.Object
	{
		internal WebSettings ()
		{
		}

		public bool AllowFileAccess { get; set; }

		public bool JavaScriptEnabled { get; set; }

		public bool DomStorageEnabled { get; set; }
	}

	[Register ("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
	public class WebViewClient : Java.Lang.Object
	{
		public WebViewClient ()
		{
		}

		protected WebViewClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Hooks: Android's own implementations do nothing and let the view load the link.
		public virtual void OnPageFinished (WebView view, string url) { }

		public virtual bool ShouldOverrideUrlLoading (WebView view, IWebResourceRequest request) => false;

		public virtual bool ShouldOverrideUrlLoading (WebView view, string url) => false;
	}

	public class WebChromeClient : Java.Lang.Object
	{
	}

	public interface IWebResourceRequest
	{
		Android.Net.Uri Url { get; }
	}

	public interface IValueCallback
	{
		void OnReceiveValue (Java.Lang.Object value);
	}
}
