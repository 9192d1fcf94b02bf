/*
 * Wraps a Java Demographic object whose four setters each take one int and return a Demographic
 * reference, so calls can be chained. The public constructor builds the Java instance in three
 * ordered steps through the shared _members table. Each setter invokes its Java method
 * non-virtually on that instance, found by a name-and-JNI-signature key, and wraps the returned
 * local reference as a managed peer. The nested Companion class only wraps the Java
 * Demographic$Companion class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Fpd {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.fpd']/class[@name='Demographic']"
	[Register ("com/zenteza/ads/fpd/Demographic", DoNotGenerateAcw=true)]
	public sealed class Demographic : global::Java.Lang.Object {
		/// <summary>
		/// This is the lookup table for every constructor and method call below. Its class name
		/// must match the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/fpd/Demographic", typeof (Demographic));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object. Runtime wrapping
		/// uses this path, and the public constructor does not.
		/// </summary>
		internal Demographic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.ads.fpd']/class[@name='Demographic']/constructor[@name='Demographic' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Demographic () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If this peer is already bound to a Java object, creation is skipped so that no
			// second Java instance is made for it.
			if (Handle != IntPtr.Zero)
				return;

			// ()V is the JNI signature of the Java constructor that takes no arguments.
			const string __id = "()V";

			// Construction has three steps, and their order matters. StartCreateInstance yields a
			// local reference to the new Java object, SetHandle binds it to this peer, and
			// FinishCreateInstance completes construction against the handle that was just stored.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The peer takes ownership of the local reference returned by StartCreateInstance.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.fpd']/class[@name='Demographic']/method[@name='setAgeRange' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setAgeRange", "(I)Lcom/zenteza/ads/fpd/Demographic;", "")]
		public unsafe global::Com.Zenteza.Ads.Fpd.Demographic? SetAgeRange (int age)
		{
			// (I)L...Demographic; means the Java method takes one int and returns a Demographic.
			const string __id = "setAgeRange.(I)Lcom/zenteza/ads/fpd/Demographic;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// No range check is made here. Zero, negative numbers and int.MaxValue all reach Java
			// unchanged.
			__args [0] = new JniArgumentValue (age);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// The result can be null, which GetObject returns for a zero handle. TransferLocalRef
			// gives the new wrapper ownership of the returned reference.
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Fpd.Demographic> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.fpd']/class[@name='Demographic']/method[@name='setLengthOfResidence' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setLengthOfResidence", "(I)Lcom/zenteza/ads/fpd/Demographic;", "")]
		public unsafe global::Com.Zenteza.Ads.Fpd.Demographic? SetLengthOfResidence (int lengthOfResidence)
		{
			const string __id = "setLengthOfResidence.(I)Lcom/zenteza/ads/fpd/Demographic;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// This setter has the same shape as SetAgeRange; only the key string and the argument
			// differ.
			__args [0] = new JniArgumentValue (lengthOfResidence);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Fpd.Demographic> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.fpd']/class[@name='Demographic']/method[@name='setMedianHomeValueUSD' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMedianHomeValueUSD", "(I)Lcom/zenteza/ads/fpd/Demographic;", "")]
		public unsafe global::Com.Zenteza.Ads.Fpd.Demographic? SetMedianHomeValueUSD (int homeValue)
		{
			const string __id = "setMedianHomeValueUSD.(I)Lcom/zenteza/ads/fpd/Demographic;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The amount travels as a 32-bit int, so a value above int.MaxValue cannot be passed
			// through this method.
			__args [0] = new JniArgumentValue (homeValue);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Fpd.Demographic> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.fpd']/class[@name='Demographic']/method[@name='setMonthlyHousingCosts' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMonthlyHousingCosts", "(I)Lcom/zenteza/ads/fpd/Demographic;", "")]
		public unsafe global::Com.Zenteza.Ads.Fpd.Demographic? SetMonthlyHousingCosts (int housingCost)
		{
			const string __id = "setMonthlyHousingCosts.(I)Lcom/zenteza/ads/fpd/Demographic;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (housingCost);
			// Uses the same non-virtual call and wrapping as the other setters, so the return
			// value can be chained or can be null.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Fpd.Demographic> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Wraps Demographic$Companion with its own lookup table and declares no callable members.
		/// </summary>
		[Register ("com/zenteza/ads/fpd/Demographic$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/fpd/Demographic$Companion", typeof (Companion));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
