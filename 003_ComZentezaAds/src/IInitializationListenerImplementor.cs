/*
 * Lets managed code subscribe to Java initialization results through two event handlers. It
 * creates its own Java object implementing InitializationListener, and when Java calls onError or
 * onSuccess it raises the matching handler with the stored sender.
 */
using System;
using System.Runtime.CompilerServices;
using Com.Zenteza.Ads;
using Java.Interop;
using Android.Runtime;


namespace Com.Zenteza.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='InitializationListener']"
	[Register ("mono/com/zenteza/ads/InitializationListenerImplementor")]
	internal sealed class IInitializationListenerImplementor : global::Java.Lang.Object, IInitializationListener {
		/// <summary>
		/// Passed as the sender argument of every event this object raises.
		/// </summary>
		object sender;

		public EventHandler<global::Com.Zenteza.Ads.ErrorEventArgs>? OnErrorHandler;
		public EventHandler? OnSuccessHandler;
		/// <summary>
		/// True only when neither handler is set.
		/// </summary>
		internal static bool __IsEmpty (IInitializationListenerImplementor value)
		{
			return value.OnErrorHandler == null && value.OnSuccessHandler == null;
		}

		/// <summary>
		/// Passing a zero handle to the base defers creating the Java object; if a handle already
		/// exists, the constructor returns without creating another.
		/// </summary>
		public unsafe IInitializationListenerImplementor (object sender)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java instance through its no-argument constructor, binds the returned
			// local reference to this wrapper, then completes construction, in that order.
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			this.sender = sender;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='InitializationListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.ZentezaError']]"
		public void OnError (global::Com.Zenteza.Ads.ZentezaError zentezaError)
		{
			// Copying the delegate first means a handler removed after the null check is still a
			// valid delegate when invoked.
			global::System.EventHandler<global::Com.Zenteza.Ads.ErrorEventArgs>? handler = OnErrorHandler;
			if (handler != null) {
				handler (sender, new global::Com.Zenteza.Ads.ErrorEventArgs (zentezaError!));
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='InitializationListener']/method[@name='onSuccess' and count(parameter)=0]"
		public void OnSuccess ()
		{
			global::System.EventHandler? handler = OnSuccessHandler;
			if (handler != null) {
				handler (sender, new global::System.EventArgs (){});
			}
		}

	}
}
