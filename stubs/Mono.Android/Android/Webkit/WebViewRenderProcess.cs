// Stand-in for Mono.Android's Android.Webkit.WebViewRenderProcess: an android.webkit.WebViewRenderProcess
// object of the stand-in Java VM.
using System;
using Android.Runtime;

namespace Android.Webkit
{
	[Register ("android/webkit/WebViewRenderProcess", DoNotGenerateAcw = true)]
	public abstract class WebViewRenderProcess : Java.Lang.Object
	{
		protected WebViewRenderProcess (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
