/*
 * Wraps the nested Java class `TpatSender$Companion` inside the partial `TpatSender` declaration.
 * It contains only the peer plumbing, with no callable Java methods and no public constructor.
 * Managed code therefore only gets instances by wrapping references the Java side already holds.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Zenteza.Ads.Internal.Network {
	public partial class TpatSender {

		[global::Android.Runtime.Register ("com/zenteza/ads/internal/network/TpatSender$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Uses its own table keyed by the `$`-separated nested class name, separate from the
			/// outer type's table, so class lookups for the two types never mix.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/network/TpatSender$Companion", typeof (Companion));
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// This is the only constructor, and it wraps an existing Java reference under the
			/// given ownership `transfer` instead of creating a Java object.
			/// </summary>
			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{}
		}
	}
}
#pragma warning restore 1591
