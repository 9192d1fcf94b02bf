/*
 * Turns Java's obstruction-listener callback into a .NET event. The constructor creates a Java
 * peer for this object and stores the sender. When Java calls onPossibleObstructionsDetected, the
 * managed method packs the string and view list into a PossibleObstructionEventArgs and raises
 * Handler with that stored sender.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Iab.Omid.Library.Zenteza.Adsession {
	// event args class for onPossibleObstructionsDetected
	public class PossibleObstructionEventArgs : global::System.EventArgs
	{
		/// <summary>
		/// Holds the first callback argument exactly as received; the constructor's null-forgiving
		/// assignment keeps a null value, and P0 returns it unchanged.
		/// </summary>
		private string p0;
		private global::System.Collections.Generic.IList<global::Android.Views.View?>? p1;
		public PossibleObstructionEventArgs (string? p0, global::System.Collections.Generic.IList<global::Android.Views.View?>? p1)
		{
			this.p0 = p0!;
			this.p1 = p1!;
		}
		public string? P0 { get { return this.p0; } }
		public global::System.Collections.Generic.IList<global::Android.Views.View?>? P1 { get { return this.p1; } }
	}

	/// <summary>
	/// Registers this class under its own Java class name so the runtime can create a Java peer
	/// that forwards interface calls here.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/iab/omid/library/zenteza/adsession/PossibleObstructionListenerImplementor")]
	internal sealed class IPossibleObstructionListenerImplementor : global::Java.Lang.Object, global::Com.Iab.Omid.Library.Zenteza.Adsession.IPossibleObstructionListener {
		object sender;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2092:'DynamicallyAccessedMemberTypes.NonPublicConstructors' in call to 'System.Type.GetConstructor(Type[])' will not be preserved.", Justification="Implemented interfaces can be assumed to be preserved.")]
		[Preserve (Conditional=true)]
		public unsafe IPossibleObstructionListenerImplementor (object sender) : base (
			((IntPtr) 0), global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer already exists, so construction stops here, and
			// the sender assignment at the end is skipped as well.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java instance through its no-argument constructor, signature "()V".
			// TransferLocalRef hands the local reference to this object. FinishCreateInstance runs
			// only after SetHandle has bound it.
			global::Java.Interop.JniObjectReference peerReference = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			this.sender = sender;
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession']/interface[@name='PossibleObstructionListener']"

		public global::System.EventHandler<global::Com.Iab.Omid.Library.Zenteza.Adsession.PossibleObstructionEventArgs>? Handler;

		public void OnPossibleObstructionsDetected (string? p0, global::System.Collections.Generic.IList<global::Android.Views.View?>? p1)
		{
			// Copying Handler into a local first means a handler removed between the null check
			// and the call cannot cause a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::Com.Iab.Omid.Library.Zenteza.Adsession.PossibleObstructionEventArgs (p0, p1));
		}

		/// <summary>
		/// Reports whether no handler is attached, which lets a caller tell that the listener has
		/// no subscribers left.
		/// </summary>
		internal static bool __IsEmpty (global::Com.Iab.Omid.Library.Zenteza.Adsession.IPossibleObstructionListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
