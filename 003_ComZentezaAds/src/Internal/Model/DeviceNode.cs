/*
 * Wraps a Java device record and its nested extension record so managed code can build, read,
 * update and copy them, with every member a thin JNI call and no field values kept on the managed
 * side. Each of the four types holds one static peer-members table that pairs its Java class name
 * with the managed type, and every property, componentN accessor and Copy looks up its Java method
 * in that table by a "name.signature" string. The constructors and Copy turn managed strings into
 * JNI local references, pack all arguments in the exact order of the Java signature, make the Java
 * call, then free those references in a finally block. A DeviceNode takes a ZentezaExt through its
 * ext argument or the Ext setter, and Java objects coming back from Ext, Copy or the componentN
 * methods are wrapped by the runtime through each type's internal handle-taking constructor. The
 * two Companion types have no public constructor and no members of their own beyond that runtime
 * wiring.
 */
using System;
using Android.Runtime;
using Com.Zenteza.Ads.Internal.Model;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Model;

// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode']"
[global::Android.Runtime.Register ("com/zenteza/ads/internal/model/DeviceNode", DoNotGenerateAcw=true)]
public sealed class DeviceNode : global::Java.Lang.Object {
	/// <summary>
	/// This is a managed wrapper over the Java class com.zenteza.ads.internal.model.DeviceNode.
	/// Every member forwards through JNI, so the state lives in the Java object, not in this peer.
	/// class_ref exposes the cached jclass handle held by _members.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			// Returns the raw class handle held by the shared _members table without creating a
			// new reference, so callers must not delete it; the table owns it for the life of the
			// process.
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Hands the runtime the same static table that every member below uses, so the runtime and
		// this wrapper resolve the same Java class for an instance of this type.
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		// which managed type this binding's members belong to; both are read from _members, so
		// they cannot disagree with each other.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		// ManagedPeerType is the typeof(DeviceNode) passed to the XAPeerMembers constructor in the
		// static field further down.
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java DeviceNode reference; transfer tells the base class whether to take
	/// over, copy or leave that reference. GetObject uses this constructor when Copy returns a Java
	/// DeviceNode, so the public constructor is not involved there.
	/// </summary>
	internal DeviceNode (IntPtr javaReference, JniHandleOwnership transfer) : 
			base (javaReference, transfer)
	{
	}

	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IILjava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Lcom/zenteza/ads/internal/model/DeviceNode$ZentezaExt;)V", "")]
	public unsafe DeviceNode (string? make, string? model, string? osv, string? carrier, string? os, int w, int h, string? ua, string? ifa, global::Java.Lang.Integer? lmt, global::Com.Zenteza.Ads.Internal.Model.DeviceNode.ZentezaExt? ext)
		: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// The base constructor is called with IntPtr.Zero, so Handle is normally still zero here;
		// if an instance was already attached, nothing more is created and one managed peer never
		// ends up owning two Java objects.
		if (Handle != global::System.IntPtr.Zero)
			return;

		// Seven string arguments become JNI local references here; each one is released in the
		// finally block whether creation succeeds or throws, so repeated construction does not use
		// up the local reference table.
		var native_make = global::Android.Runtime.JNIEnv.NewString (make);
		var native_model = global::Android.Runtime.JNIEnv.NewString (model);
		var native_osv = global::Android.Runtime.JNIEnv.NewString (osv);
		var native_carrier = global::Android.Runtime.JNIEnv.NewString (carrier);
		var native_os = global::Android.Runtime.JNIEnv.NewString (os);
		var native_ua = global::Android.Runtime.JNIEnv.NewString (ua);
		var native_ifa = global::Android.Runtime.JNIEnv.NewString (ifa);
		// A constructor id is the bare JNI signature with no method name, unlike the
		// "name.signature" ids of ordinary methods; it must match the Java constructor exactly or
		// the lookup fails at run time.
		const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IILjava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Lcom/zenteza/ads/internal/model/DeviceNode$ZentezaExt;)V";
		try {
			// Eleven slots, one per Java parameter, allocated on the stack and used only by the
			// calls inside this try block.
			JniArgumentValue* __args = stackalloc JniArgumentValue [11];
			__args [0] = new JniArgumentValue (native_make);
			__args [1] = new JniArgumentValue (native_model);
			__args [2] = new JniArgumentValue (native_osv);
			__args [3] = new JniArgumentValue (native_carrier);
			__args [4] = new JniArgumentValue (native_os);
			__args [5] = new JniArgumentValue (w);
			__args [6] = new JniArgumentValue (h);
			__args [7] = new JniArgumentValue (native_ua);
			__args [8] = new JniArgumentValue (native_ifa);
			// A null lmt goes to Java as a null Integer reference; a non-null lmt passes its
			// existing handle without creating a new reference, which is why the managed object is
			// kept alive in finally rather than deleted.
			__args [9] = new JniArgumentValue ((lmt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lmt).Handle);
			__args [10] = new JniArgumentValue ((ext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ext).Handle);
			// The runtime type passed here is always DeviceNode, since the class is sealed;
			// StartCreateInstance returns the reference to the new Java object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// SetHandle takes ownership of the returned local reference and ties this peer to it,
			// so it has to run before FinishCreateInstance and before anything reads Handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance is given the same id and arguments, so the local references in
			// __args must still be valid here; that is why they are deleted only in finally.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Deleting these local references after the call does not affect the Java object,
			// which holds its own references to any strings it stored.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_make);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_model);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_osv);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_carrier);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_os);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ua);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ifa);
			// KeepAlive keeps the lmt and ext peers reachable until this point, so the garbage
			// collector cannot finalize them and release the handles copied into __args while the
			// Java call is still using them.
			global::System.GC.KeepAlive (lmt);
			global::System.GC.KeepAlive (ext);
		}
	}

	/// <summary>
	/// One table for this Java class: it stores the JNI class name and the managed type and
	/// resolves each __id string to a Java method. Renaming a Java member means its __id string has
	/// to change too.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/model/DeviceNode", typeof (global::Com.Zenteza.Ads.Internal.Model.DeviceNode));

	/// <summary>
	/// Carrier, Make, Model, Os and Osv have getters but no setters, so after construction a
	/// different value can only come from Copy, which returns another DeviceNode.
	/// </summary>
	public unsafe string? Carrier {
		[global::Android.Runtime.Register ("getCarrier", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getCarrier.()Ljava/lang/String;";

			// The call is nonvirtual, so the getCarrier declared on this Java class runs.
			// GetString turns the returned reference into a managed string, gives null for a null
			// result and takes over the local reference so it is freed.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe global::Com.Zenteza.Ads.Internal.Model.DeviceNode.ZentezaExt? Ext {
		[global::Android.Runtime.Register ("getExt", "()Lcom/zenteza/ads/internal/model/DeviceNode$ZentezaExt;", "")]
		get {
			const string __id = "getExt.()Lcom/zenteza/ads/internal/model/DeviceNode$ZentezaExt;";

			// GetObject may return the same managed ZentezaExt instance on repeated reads when its
			// peer is still registered, so property changes on it affect the Java object this
			// DeviceNode holds.
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Model.DeviceNode.ZentezaExt> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Only the handle of value is passed, so the managed object is kept alive until the call
		// ends; setting null passes a null reference, and what setExt does with it is up to the
		// Java side.
		[global::Android.Runtime.Register ("setExt", "(Lcom/zenteza/ads/internal/model/DeviceNode$ZentezaExt;)V", "")]
		set {
			const string __id = "setExt.(Lcom/zenteza/ads/internal/model/DeviceNode$ZentezaExt;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Ifa and Ua are the only string properties of DeviceNode with setters; each setter makes a
	/// temporary local reference for the new value and deletes it once setIfa or setUa has
	/// returned.
	/// </summary>
	public unsafe string? Ifa {
		[global::Android.Runtime.Register ("getIfa", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getIfa.()Ljava/lang/String;";

			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setIfa", "(Ljava/lang/String;)V", "")]
		set {
			const string __id = "setIfa.(Ljava/lang/String;)V";
			var native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Lmt is a boxed Java Integer, not an int, so it can be null; check for null before reading
	/// the number with IntValue.
	/// </summary>
	public unsafe global::Java.Lang.Integer? Lmt {
		[global::Android.Runtime.Register ("getLmt", "()Ljava/lang/Integer;", "")]
		get {
			const string __id = "getLmt.()Ljava/lang/Integer;";

			// GetObject wraps the returned reference as a Java.Lang.Integer peer and returns null
			// when getLmt returns null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setLmt", "(Ljava/lang/Integer;)V", "")]
		set {
			const string __id = "setLmt.(Ljava/lang/Integer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// No local reference is created here: the existing peer handle is passed directly,
				// hence KeepAlive instead of DeleteLocalRef in finally.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Nothing is cached on the managed side, so two reads of Make make two JNI calls and produce
	/// two separate managed strings.
	/// </summary>
	public unsafe string? Make {
		[global::Android.Runtime.Register ("getMake", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getMake.()Ljava/lang/String;";

			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Model is the second constructor argument, in slot 1, and comes back through getModel on each
	/// read.
	/// </summary>
	public unsafe string? Model {
		[global::Android.Runtime.Register ("getModel", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getModel.()Ljava/lang/String;";

			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Os and Osv are separate Java getters; the constructor takes osv as its third argument (slot
	/// 2) and os as its fifth (slot 4), so the argument order differs from the order in which these
	/// properties appear.
	/// </summary>
	public unsafe string? Os {
		[global::Android.Runtime.Register ("getOs", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getOs.()Ljava/lang/String;";

			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Osv reads getOsv on each access; there is no setter.
	/// </summary>
	public unsafe string? Osv {
		[global::Android.Runtime.Register ("getOsv", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getOsv.()Ljava/lang/String;";

			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Ua is slot 7 in both the constructor and the Copy argument arrays and can also be replaced
	/// later through this setter.
	/// </summary>
	public unsafe string? Ua {
		[global::Android.Runtime.Register ("getUa", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getUa.()Ljava/lang/String;";

			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setUa", "(Ljava/lang/String;)V", "")]
		set {
			// Same setter pattern as Ifa: a temporary local reference for value, the call, then
			// deletion in finally.
			const string __id = "setUa.(Ljava/lang/String;)V";
			var native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}


	// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode']/method[@name='component1' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
	public unsafe string? Component1 ()
	{
		// Each componentN method has a return type that matches the Nth constructor parameter:
		// component1 returns a String like make, component6 and component7 return ints like w and
		// h, component10 an Integer like lmt and component11 a ZentezaExt like ext.
		const string __id = "component1.()Ljava/lang/String;";

		return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode']/method[@name='component10' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component10", "()Ljava/lang/Integer;", "")]
	public unsafe global::Java.Lang.Integer? Component10 ()
	{
		// Returns a boxed Integer wrapper, or null when the Java method returns null, in the same
		// way as the Lmt getter.
		const string __id = "component10.()Ljava/lang/Integer;";

		return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode']/method[@name='component11' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component11", "()Lcom/zenteza/ads/internal/model/DeviceNode$ZentezaExt;", "")]
	public unsafe global::Com.Zenteza.Ads.Internal.Model.DeviceNode.ZentezaExt? Component11 ()
	{
		// Wrapped through GetObject like the Ext getter, so the same point about a shared managed
		// instance applies to what this returns.
		const string __id = "component11.()Lcom/zenteza/ads/internal/model/DeviceNode$ZentezaExt;";

		return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Model.DeviceNode.ZentezaExt> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode']/method[@name='component2' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
	public unsafe string? Component2 ()
	{
		// String results such as component2, of the same type as model, go through GetString,
		// which gives null for a null Java string.
		const string __id = "component2.()Ljava/lang/String;";

		return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode']/method[@name='component3' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
	public unsafe string? Component3 ()
	{
		// component3 returns a String, matching the type of osv, the third constructor parameter.
		const string __id = "component3.()Ljava/lang/String;";

		return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode']/method[@name='component4' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
	public unsafe string? Component4 ()
	{
		// component4 returns a String, matching the type of carrier, the fourth constructor
		// parameter.
		const string __id = "component4.()Ljava/lang/String;";

		return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode']/method[@name='component5' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component5", "()Ljava/lang/String;", "")]
	public unsafe string? Component5 ()
	{
		// component5 returns a String, matching the type of os, the fifth constructor parameter.
		const string __id = "component5.()Ljava/lang/String;";

		return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode']/method[@name='component6' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component6", "()I", "")]
	public unsafe int Component6 ()
	{
		// Primitive results come back directly from InvokeNonvirtualInt32Method; no reference is
		// created, so nothing needs to be released.
		const string __id = "component6.()I";

		return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode']/method[@name='component7' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component7", "()I", "")]
	public unsafe int Component7 ()
	{
		// component7 returns an int, the same type as h, the seventh constructor parameter.
		const string __id = "component7.()I";

		return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode']/method[@name='component8' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component8", "()Ljava/lang/String;", "")]
	public unsafe string? Component8 ()
	{
		// component8 returns a String, the same type as ua, the eighth constructor parameter.
		const string __id = "component8.()Ljava/lang/String;";

		return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode']/method[@name='component9' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component9", "()Ljava/lang/String;", "")]
	public unsafe string? Component9 ()
	{
		// component9 returns a String, the same type as ifa, the ninth constructor parameter.
		const string __id = "component9.()Ljava/lang/String;";

		return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode']/method[@name='copy' and count(parameter)=11 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='java.lang.Integer'] and parameter[11][@type='com.zenteza.ads.internal.model.DeviceNode.ZentezaExt']]"
	[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IILjava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Lcom/zenteza/ads/internal/model/DeviceNode$ZentezaExt;)Lcom/zenteza/ads/internal/model/DeviceNode;", "")]
	public unsafe global::Com.Zenteza.Ads.Internal.Model.DeviceNode? Copy (string? make, string? model, string? osv, string? carrier, string? os, int w, int h, string? ua, string? ifa, global::Java.Lang.Integer? lmt, global::Com.Zenteza.Ads.Internal.Model.DeviceNode.ZentezaExt? ext)
	{
		// Copy needs all eleven values and the managed side fills in none from this object; to
		// change one field, pass the current values for the rest, e.g. Copy(Make, Model, Osv,
		// Carrier, Os, GetW(), GetH(), Ua, Ifa, Lmt, newExt).
		var native_make = global::Android.Runtime.JNIEnv.NewString (make);
		var native_model = global::Android.Runtime.JNIEnv.NewString (model);
		var native_osv = global::Android.Runtime.JNIEnv.NewString (osv);
		var native_carrier = global::Android.Runtime.JNIEnv.NewString (carrier);
		var native_os = global::Android.Runtime.JNIEnv.NewString (os);
		var native_ua = global::Android.Runtime.JNIEnv.NewString (ua);
		var native_ifa = global::Android.Runtime.JNIEnv.NewString (ifa);
		try {
			// Same eleven-slot layout as the constructor, so slot 5 is w, slot 6 is h and slot 10
			// is ext.
			JniArgumentValue* __args = stackalloc JniArgumentValue [11];
			__args [0] = new JniArgumentValue (native_make);
			__args [1] = new JniArgumentValue (native_model);
			__args [2] = new JniArgumentValue (native_osv);
			__args [3] = new JniArgumentValue (native_carrier);
			__args [4] = new JniArgumentValue (native_os);
			__args [5] = new JniArgumentValue (w);
			__args [6] = new JniArgumentValue (h);
			__args [7] = new JniArgumentValue (native_ua);
			__args [8] = new JniArgumentValue (native_ifa);
			__args [9] = new JniArgumentValue ((lmt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lmt).Handle);
			__args [10] = new JniArgumentValue ((ext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ext).Handle);
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IILjava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Lcom/zenteza/ads/internal/model/DeviceNode$ZentezaExt;)Lcom/zenteza/ads/internal/model/DeviceNode;";
			// The Java copy method is invoked on this instance, and its result is a new local
			// reference.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// GetObject takes over that reference and wraps it as a DeviceNode, or returns null if
			// Java returned null; this runs before the finally block frees the argument strings.
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Model.DeviceNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Same cleanup as the constructor: seven string local references released, and the lmt
			// and ext peers kept alive until the end.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_make);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_model);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_osv);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_carrier);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_os);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ua);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ifa);
			global::System.GC.KeepAlive (lmt);
			global::System.GC.KeepAlive (ext);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode']/method[@name='getH' and count(parameter)=0]"
	[global::Android.Runtime.Register ("getH", "()I", "")]
	public unsafe int GetH ()
	{
		// W and H are exposed as GetW and GetH methods rather than properties and have no setters;
		// both are plain ints, so unlike Lmt they have no null state.
		const string __id = "getH.()I";

		return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode']/method[@name='getW' and count(parameter)=0]"
	[global::Android.Runtime.Register ("getW", "()I", "")]
	public unsafe int GetW ()
	{
		// Reads getW nonvirtually on each call; the value is the w passed to the constructor or to
		// Copy only as far as the Java class keeps it.
		const string __id = "getW.()I";

		return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode.Companion']"
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/model/DeviceNode$Companion", DoNotGenerateAcw=true)]
	public sealed class Companion : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the nested Java class DeviceNode$Companion, owned by this Companion's own
		/// _members table rather than by the outer class's table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the Companion table, so the runtime resolves instances of this type to
			// DeviceNode$Companion.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The threshold values come from the Companion table, like those of the outer class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType here is typeof(DeviceNode.Companion), as given in the static field
			// below.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This internal constructor is the only constructor, so code outside this assembly cannot
		/// create a Companion with new and can only receive one wrapped from a Java reference.
		/// </summary>
		internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// A separate table keyed by the "$"-separated nested-class name; its class handle refers
		/// to a different Java class than the outer DeviceNode table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/model/DeviceNode$Companion", typeof (global::Com.Zenteza.Ads.Internal.Model.DeviceNode.Companion));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode.ZentezaExt']"
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/model/DeviceNode$ZentezaExt", DoNotGenerateAcw=true)]
	public sealed class ZentezaExt : global::Java.Lang.Object {
		/// <summary>
		/// This is the wrapper for DeviceNode$ZentezaExt, the extension record passed as the ext
		/// argument. As with DeviceNode, all state lives in the Java object.
		/// </summary>
		internal static new IntPtr class_ref {
			// Returns the handle owned by ZentezaExt's own _members table, as with the outer
			// class; callers must not delete it.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the ZentezaExt table, which every ZentezaExt member below also uses.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The Java class at which ZentezaExt members are declared, taken from the same table.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Gives typeof(DeviceNode.ZentezaExt), as passed to the static field below.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this when wrapping an ZentezaExt returned from Java, such as the result
		/// of getExt or copy.
		/// </summary>
		internal ZentezaExt (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a Java ZentezaExt with whatever defaults its no-argument constructor sets; the
		/// fields can then be filled through the setters below.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ZentezaExt ()
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			// With no arguments there are no local references to free and no peers to keep alive,
			// so this constructor needs no try/finally.
			const string __id = "()V";

			// null is passed for the argument array because the "()V" constructor takes none.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// The full constructor: one value per Java parameter, eighteen in all, in the order of the
		/// JNI signature in the Register attribute.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(ZLjava/lang/String;Ljava/lang/Integer;FLjava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;FIZIZLjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe ZentezaExt (bool isGooglePlayServicesAvailable, string? appSetId, global::Java.Lang.Integer? appSetIdScope, float batteryLevel, string? batteryState, int batterySaverEnabled, string? connectionType, string? connectionTypeDetail, string? locale, string? language, string? timeZone, float volumeLevel, int soundEnabled, bool isTv, int sdCardAvailable, bool isSideloadEnabled, string? gaid, string? amazonAdvertisingId)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the other constructors: if a Java instance is already attached, no
			// second one is created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Nine string parameters become local references here; the bool, float and int
			// parameters go into their slots unchanged.
			var native_appSetId = global::Android.Runtime.JNIEnv.NewString (appSetId);
			var native_batteryState = global::Android.Runtime.JNIEnv.NewString (batteryState);
			var native_connectionType = global::Android.Runtime.JNIEnv.NewString (connectionType);
			var native_connectionTypeDetail = global::Android.Runtime.JNIEnv.NewString (connectionTypeDetail);
			var native_locale = global::Android.Runtime.JNIEnv.NewString (locale);
			var native_language = global::Android.Runtime.JNIEnv.NewString (language);
			var native_timeZone = global::Android.Runtime.JNIEnv.NewString (timeZone);
			var native_gaid = global::Android.Runtime.JNIEnv.NewString (gaid);
			var native_amazonAdvertisingId = global::Android.Runtime.JNIEnv.NewString (amazonAdvertisingId);
			const string __id = "(ZLjava/lang/String;Ljava/lang/Integer;FLjava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;FIZIZLjava/lang/String;Ljava/lang/String;)V";
			try {
				// Eighteen slots in signature order: Z String Integer F String I String String
				// String String String F I Z I Z String String. Slot 3 (batteryLevel) and slot 11
				// (volumeLevel) are both floats, so swapping them would compile and run but store
				// each value in the other's field.
				JniArgumentValue* __args = stackalloc JniArgumentValue [18];
				__args [0] = new JniArgumentValue (isGooglePlayServicesAvailable);
				__args [1] = new JniArgumentValue (native_appSetId);
				// appSetIdScope is the only object parameter that is not a string, so it is the
				// one peer kept alive in finally; null passes a null Integer.
				__args [2] = new JniArgumentValue ((appSetIdScope == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appSetIdScope).Handle);
				__args [3] = new JniArgumentValue (batteryLevel);
				__args [4] = new JniArgumentValue (native_batteryState);
				// batterySaverEnabled is an int (I) in the signature, not a boolean, and passes
				// through unchanged; this wrapper sets no allowed range.
				__args [5] = new JniArgumentValue (batterySaverEnabled);
				__args [6] = new JniArgumentValue (native_connectionType);
				__args [7] = new JniArgumentValue (native_connectionTypeDetail);
				__args [8] = new JniArgumentValue (native_locale);
				__args [9] = new JniArgumentValue (native_language);
				__args [10] = new JniArgumentValue (native_timeZone);
				__args [11] = new JniArgumentValue (volumeLevel);
				// soundEnabled in slot 12 and sdCardAvailable in slot 14 are also ints rather than
				// booleans, carried as given.
				__args [12] = new JniArgumentValue (soundEnabled);
				// isTv in slot 13, isSideloadEnabled in slot 15 and the flag in slot 0 are the
				// three Z booleans in the signature.
				__args [13] = new JniArgumentValue (isTv);
				__args [14] = new JniArgumentValue (sdCardAvailable);
				__args [15] = new JniArgumentValue (isSideloadEnabled);
				__args [16] = new JniArgumentValue (native_gaid);
				__args [17] = new JniArgumentValue (native_amazonAdvertisingId);
				// The runtime type is always ZentezaExt because the class is sealed; the same
				// Start, SetHandle, Finish order as in DeviceNode applies.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Frees all nine string local references whether or not creation succeeded, then
				// keeps appSetIdScope alive up to this point.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_appSetId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_batteryState);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_connectionType);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_connectionTypeDetail);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_locale);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_language);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_timeZone);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_gaid);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_amazonAdvertisingId);
				global::System.GC.KeepAlive (appSetIdScope);
			}
		}

		/// <summary>
		/// Table for the nested Java class DeviceNode$ZentezaExt, separate from the outer
		/// DeviceNode table, so ZentezaExt method ids are resolved against this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/model/DeviceNode$ZentezaExt", typeof (global::Com.Zenteza.Ads.Internal.Model.DeviceNode.ZentezaExt));

		/// <summary>
		/// Every string property of ZentezaExt has a setter, unlike most of DeviceNode's; each
		/// setter sends the new value through a temporary local reference that is freed right after
		/// the Java call.
		/// </summary>
		public unsafe string? AmazonAdvertisingId {
			[global::Android.Runtime.Register ("getAmazonAdvertisingId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAmazonAdvertisingId.()Ljava/lang/String;";

				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAmazonAdvertisingId", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setAmazonAdvertisingId.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// AppSetId (a string, slot 1) and AppSetIdScope (a nullable Integer, slot 2) have separate
		/// getter and setter pairs and are set independently of each other.
		/// </summary>
		public unsafe string? AppSetId {
			[global::Android.Runtime.Register ("getAppSetId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAppSetId.()Ljava/lang/String;";

				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAppSetId", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setAppSetId.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Nullable like Lmt: the getter returns null for a null Java Integer, and a null given to
		/// the setter reaches Java as null.
		/// </summary>
		public unsafe global::Java.Lang.Integer? AppSetIdScope {
			[global::Android.Runtime.Register ("getAppSetIdScope", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getAppSetIdScope.()Ljava/lang/Integer;";

				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAppSetIdScope", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setAppSetIdScope.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The float getter and setter use InvokeNonvirtualSingleMethod and a single F slot; this
		/// wrapper checks no range, so any float value, including NaN, is passed through.
		/// </summary>
		public unsafe float BatteryLevel {
			[global::Android.Runtime.Register ("getBatteryLevel", "()F", "")]
			get {
				const string __id = "getBatteryLevel.()F";

				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setBatteryLevel", "(F)V", "")]
			set {
				const string __id = "setBatteryLevel.(F)V";
				// Primitive setters need no try/finally: nothing is allocated that needs releasing
				// and there is no managed peer to keep alive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int BatterySaverEnabled {
			[global::Android.Runtime.Register ("getBatterySaverEnabled", "()I", "")]
			get {
				const string __id = "getBatterySaverEnabled.()I";

				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[global::Android.Runtime.Register ("setBatterySaverEnabled", "(I)V", "")]
			set {
				const string __id = "setBatterySaverEnabled.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// BatteryState is a string in slot 4; the setter follows the same local reference pattern
		/// as the other string setters.
		/// </summary>
		public unsafe string? BatteryState {
			[global::Android.Runtime.Register ("getBatteryState", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getBatteryState.()Ljava/lang/String;";

				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setBatteryState", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setBatteryState.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// ConnectionType (slot 6) and ConnectionTypeDetail (slot 7) are both strings, so they can
		/// be swapped by mistake without any error.
		/// </summary>
		public unsafe string? ConnectionType {
			[global::Android.Runtime.Register ("getConnectionType", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getConnectionType.()Ljava/lang/String;";

				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setConnectionType", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setConnectionType.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Reads getConnectionTypeDetail on each access; the value is not derived from
		/// ConnectionType on this side.
		/// </summary>
		public unsafe string? ConnectionTypeDetail {
			[global::Android.Runtime.Register ("getConnectionTypeDetail", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getConnectionTypeDetail.()Ljava/lang/String;";

				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setConnectionTypeDetail", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setConnectionTypeDetail.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Gaid is slot 16, the next to last; like every string here it may come back null.
		/// </summary>
		public unsafe string? Gaid {
			[global::Android.Runtime.Register ("getGaid", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getGaid.()Ljava/lang/String;";

				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setGaid", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setGaid.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The Java getter for this bool has an "is" prefix, which the property name drops;
		/// SideloadEnabled and Tv do the same, while the constructor and Copy parameters for all
		/// three keep the prefix.
		/// </summary>
		public unsafe bool GooglePlayServicesAvailable {
			[global::Android.Runtime.Register ("isGooglePlayServicesAvailable", "()Z", "")]
			get {
				const string __id = "isGooglePlayServicesAvailable.()Z";

				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setGooglePlayServicesAvailable", "(Z)V", "")]
			set {
				const string __id = "setGooglePlayServicesAvailable.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Language (slot 9) and Locale (slot 8) are separate strings; this wrapper does not derive
		/// one from the other.
		/// </summary>
		public unsafe string? Language {
			[global::Android.Runtime.Register ("getLanguage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getLanguage.()Ljava/lang/String;";

				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setLanguage", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setLanguage.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Locale comes through getLocale as a string, with no parsing into a culture object on the
		/// managed side.
		/// </summary>
		public unsafe string? Locale {
			[global::Android.Runtime.Register ("getLocale", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getLocale.()Ljava/lang/String;";

				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setLocale", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setLocale.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// SdCardAvailable is an int, not a bool, matching slot 14 of the constructor.
		/// </summary>
		public unsafe int SdCardAvailable {
			[global::Android.Runtime.Register ("getSdCardAvailable", "()I", "")]
			get {
				const string __id = "getSdCardAvailable.()I";

				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[global::Android.Runtime.Register ("setSdCardAvailable", "(I)V", "")]
			set {
				const string __id = "setSdCardAvailable.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// SideloadEnabled is the boolean in slot 15; its Java getter is isSideloadEnabled.
		/// </summary>
		public unsafe bool SideloadEnabled {
			[global::Android.Runtime.Register ("isSideloadEnabled", "()Z", "")]
			get {
				const string __id = "isSideloadEnabled.()Z";

				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setSideloadEnabled", "(Z)V", "")]
			set {
				const string __id = "setSideloadEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// SoundEnabled is an int in slot 12; the getter and setter pass it through unchanged.
		/// </summary>
		public unsafe int SoundEnabled {
			[global::Android.Runtime.Register ("getSoundEnabled", "()I", "")]
			get {
				const string __id = "getSoundEnabled.()I";

				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[global::Android.Runtime.Register ("setSoundEnabled", "(I)V", "")]
			set {
				const string __id = "setSoundEnabled.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// TimeZone is a plain string in slot 10, with no conversion to a time zone object here.
		/// </summary>
		public unsafe string? TimeZone {
			[global::Android.Runtime.Register ("getTimeZone", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTimeZone.()Ljava/lang/String;";

				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTimeZone", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setTimeZone.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Tv maps to isTv and setTv, the boolean in slot 13.
		/// </summary>
		public unsafe bool Tv {
			[global::Android.Runtime.Register ("isTv", "()Z", "")]
			get {
				const string __id = "isTv.()Z";

				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setTv", "(Z)V", "")]
			set {
				const string __id = "setTv.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// VolumeLevel is the float in slot 11; like BatteryLevel, this wrapper checks no range.
		/// </summary>
		public unsafe float VolumeLevel {
			[global::Android.Runtime.Register ("getVolumeLevel", "()F", "")]
			get {
				const string __id = "getVolumeLevel.()F";

				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setVolumeLevel", "(F)V", "")]
			set {
				const string __id = "setVolumeLevel.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode.ZentezaExt']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Z", "")]
		public unsafe bool Component1 ()
		{
			// componentN methods here map to constructor slot N-1: component1 is the Z in slot 0,
			// component3 an Integer like appSetIdScope in slot 2, and component12 a float like
			// volumeLevel in slot 11.
			const string __id = "component1.()Z";

			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode.ZentezaExt']/method[@name='component10' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component10", "()Ljava/lang/String;", "")]
		public unsafe string? Component10 ()
		{
			// component10 returns a String, matching slot 9, the language parameter.
			const string __id = "component10.()Ljava/lang/String;";

			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode.ZentezaExt']/method[@name='component11' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component11", "()Ljava/lang/String;", "")]
		public unsafe string? Component11 ()
		{
			// component11 returns a String, matching slot 10, the timeZone parameter.
			const string __id = "component11.()Ljava/lang/String;";

			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode.ZentezaExt']/method[@name='component12' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component12", "()F", "")]
		public unsafe float Component12 ()
		{
			// component12 returns a float through InvokeNonvirtualSingleMethod, matching slot 11.
			const string __id = "component12.()F";

			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode.ZentezaExt']/method[@name='component13' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component13", "()I", "")]
		public unsafe int Component13 ()
		{
			// component13 returns an int, matching soundEnabled in slot 12.
			const string __id = "component13.()I";

			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode.ZentezaExt']/method[@name='component14' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component14", "()Z", "")]
		public unsafe bool Component14 ()
		{
			// component14 returns a boolean, matching isTv in slot 13.
			const string __id = "component14.()Z";

			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode.ZentezaExt']/method[@name='component15' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component15", "()I", "")]
		public unsafe int Component15 ()
		{
			// component15 returns an int, matching sdCardAvailable in slot 14.
			const string __id = "component15.()I";

			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode.ZentezaExt']/method[@name='component16' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component16", "()Z", "")]
		public unsafe bool Component16 ()
		{
			// component16 returns a boolean, matching isSideloadEnabled in slot 15.
			const string __id = "component16.()Z";

			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode.ZentezaExt']/method[@name='component17' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component17", "()Ljava/lang/String;", "")]
		public unsafe string? Component17 ()
		{
			// component17 returns a String, matching gaid in slot 16.
			const string __id = "component17.()Ljava/lang/String;";

			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode.ZentezaExt']/method[@name='component18' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component18", "()Ljava/lang/String;", "")]
		public unsafe string? Component18 ()
		{
			// component18 returns a String, matching the last parameter in slot 17.
			const string __id = "component18.()Ljava/lang/String;";

			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode.ZentezaExt']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			// component2 returns a String, matching appSetId in slot 1.
			const string __id = "component2.()Ljava/lang/String;";

			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode.ZentezaExt']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Ljava/lang/Integer;", "")]
		public unsafe global::Java.Lang.Integer? Component3 ()
		{
			const string __id = "component3.()Ljava/lang/Integer;";

			// Note: this line carries no number, so see the next comment for component3.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode.ZentezaExt']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()F", "")]
		public unsafe float Component4 ()
		{
			// component4 returns a float, matching batteryLevel in slot 3.
			const string __id = "component4.()F";

			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode.ZentezaExt']/method[@name='component5' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component5", "()Ljava/lang/String;", "")]
		public unsafe string? Component5 ()
		{
			// component5 returns a String, matching batteryState in slot 4.
			const string __id = "component5.()Ljava/lang/String;";

			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode.ZentezaExt']/method[@name='component6' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component6", "()I", "")]
		public unsafe int Component6 ()
		{
			// component6 returns an int, matching batterySaverEnabled in slot 5.
			const string __id = "component6.()I";

			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode.ZentezaExt']/method[@name='component7' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component7", "()Ljava/lang/String;", "")]
		public unsafe string? Component7 ()
		{
			// component7 returns a String, matching connectionType in slot 6.
			const string __id = "component7.()Ljava/lang/String;";

			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode.ZentezaExt']/method[@name='component8' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component8", "()Ljava/lang/String;", "")]
		public unsafe string? Component8 ()
		{
			// component8 returns a String, matching connectionTypeDetail in slot 7.
			const string __id = "component8.()Ljava/lang/String;";

			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode.ZentezaExt']/method[@name='component9' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component9", "()Ljava/lang/String;", "")]
		public unsafe string? Component9 ()
		{
			// component9 returns a String, matching locale in slot 8.
			const string __id = "component9.()Ljava/lang/String;";

			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode.ZentezaExt']/method[@name='copy' and count(parameter)=18 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Integer'] and parameter[4][@type='float'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='int'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='java.lang.String'] and parameter[11][@type='java.lang.String'] and parameter[12][@type='float'] and parameter[13][@type='int'] and parameter[14][@type='boolean'] and parameter[15][@type='int'] and parameter[16][@type='boolean'] and parameter[17][@type='java.lang.String'] and parameter[18][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("copy", "(ZLjava/lang/String;Ljava/lang/Integer;FLjava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;FIZIZLjava/lang/String;Ljava/lang/String;)Lcom/zenteza/ads/internal/model/DeviceNode$ZentezaExt;", "")]
		public unsafe global::Com.Zenteza.Ads.Internal.Model.DeviceNode.ZentezaExt? Copy (bool isGooglePlayServicesAvailable, string? appSetId, global::Java.Lang.Integer? appSetIdScope, float batteryLevel, string? batteryState, int batterySaverEnabled, string? connectionType, string? connectionTypeDetail, string? locale, string? language, string? timeZone, float volumeLevel, int soundEnabled, bool isTv, int sdCardAvailable, bool isSideloadEnabled, string? gaid, string? amazonAdvertisingId)
		{
			// Copy needs all eighteen values; to change only VolumeLevel, pass the current value
			// of every other property and the new volume as the twelfth argument, which lands in
			// slot 11.
			var native_appSetId = global::Android.Runtime.JNIEnv.NewString (appSetId);
			var native_batteryState = global::Android.Runtime.JNIEnv.NewString (batteryState);
			var native_connectionType = global::Android.Runtime.JNIEnv.NewString (connectionType);
			var native_connectionTypeDetail = global::Android.Runtime.JNIEnv.NewString (connectionTypeDetail);
			var native_locale = global::Android.Runtime.JNIEnv.NewString (locale);
			var native_language = global::Android.Runtime.JNIEnv.NewString (language);
			var native_timeZone = global::Android.Runtime.JNIEnv.NewString (timeZone);
			var native_gaid = global::Android.Runtime.JNIEnv.NewString (gaid);
			var native_amazonAdvertisingId = global::Android.Runtime.JNIEnv.NewString (amazonAdvertisingId);
			try {
				// Same eighteen-slot layout as the full constructor, so each argument lands at the
				// same index.
				JniArgumentValue* __args = stackalloc JniArgumentValue [18];
				__args [0] = new JniArgumentValue (isGooglePlayServicesAvailable);
				__args [1] = new JniArgumentValue (native_appSetId);
				__args [2] = new JniArgumentValue ((appSetIdScope == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appSetIdScope).Handle);
				__args [3] = new JniArgumentValue (batteryLevel);
				__args [4] = new JniArgumentValue (native_batteryState);
				__args [5] = new JniArgumentValue (batterySaverEnabled);
				__args [6] = new JniArgumentValue (native_connectionType);
				__args [7] = new JniArgumentValue (native_connectionTypeDetail);
				__args [8] = new JniArgumentValue (native_locale);
				__args [9] = new JniArgumentValue (native_language);
				__args [10] = new JniArgumentValue (native_timeZone);
				__args [11] = new JniArgumentValue (volumeLevel);
				__args [12] = new JniArgumentValue (soundEnabled);
				__args [13] = new JniArgumentValue (isTv);
				__args [14] = new JniArgumentValue (sdCardAvailable);
				__args [15] = new JniArgumentValue (isSideloadEnabled);
				__args [16] = new JniArgumentValue (native_gaid);
				__args [17] = new JniArgumentValue (native_amazonAdvertisingId);
				const string __id = "copy.(ZLjava/lang/String;Ljava/lang/Integer;FLjava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;FIZIZLjava/lang/String;Ljava/lang/String;)Lcom/zenteza/ads/internal/model/DeviceNode$ZentezaExt;";
				// The Java copy method runs on this instance and returns a new local reference to
				// the resulting ZentezaExt.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject takes over that reference and wraps it, returning null if Java
				// returned null; this happens before the finally block frees the argument strings.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Model.DeviceNode.ZentezaExt> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Nine string local references are freed and appSetIdScope is kept alive, the same
				// cleanup as the full constructor.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_appSetId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_batteryState);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_connectionType);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_connectionTypeDetail);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_locale);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_language);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_timeZone);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_gaid);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_amazonAdvertisingId);
				global::System.GC.KeepAlive (appSetIdScope);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='DeviceNode.ZentezaExt.Companion']"
		[global::Android.Runtime.Register ("com/zenteza/ads/internal/model/DeviceNode$ZentezaExt$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// This is the wrapper for the nested class DeviceNode$ZentezaExt$Companion. It exposes
			/// no members and exists so instances can be wrapped.
			/// </summary>
			internal static new IntPtr class_ref {
				// Handle of the doubly nested Java class DeviceNode$ZentezaExt$Companion, owned by
				// this Companion's own table.
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns this Companion's table, so its instances resolve to the doubly nested
				// Java class and not to ZentezaExt.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Class handle taken from the same table as class_ref above.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Gives typeof(DeviceNode.ZentezaExt.Companion), as passed to the static field
				// below.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor, and it is internal, so instances reach code outside this
			/// assembly only by wrapping a Java reference.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			/// <summary>
			/// A table keyed by the two-level "$" name; it is separate from DeviceNode.Companion's
			/// table even though both managed classes are named Companion.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/model/DeviceNode$ZentezaExt$Companion", typeof (global::Com.Zenteza.Ads.Internal.Model.DeviceNode.ZentezaExt.Companion));
		}
	}
}
