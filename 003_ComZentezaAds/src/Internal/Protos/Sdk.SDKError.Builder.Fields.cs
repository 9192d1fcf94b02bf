/*
 * Exposes a Java protocol-buffer-lite builder for an SDK error record to .NET by forwarding each
 * clear, get and set call over JNI to the Java object behind this wrapper. Every member builds a
 * method key from the Java name plus its JNI descriptor, passes at most one argument in a
 * stack-allocated JniArgumentValue, and invokes it through _members.InstanceMethods. Clear and set
 * calls return a Builder so they can be chained, and object results are wrapped with GetObject or
 * GetString, which take ownership of the returned local reference. String arguments become Java
 * strings whose local references are released in finally blocks. ByteString arguments pass their
 * existing handle and are kept alive until the call returns. The members here keep no managed
 * state, because all field values live in the Java builder.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Protos {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']"
	public sealed partial class Sdk : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']"
		public sealed partial class SDKError : global::Xamarin.Protobuf.Lite.GeneratedMessageLite, global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorOrBuilder {
			// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']"
			public sealed partial class Builder : global::Xamarin.Protobuf.Lite.GeneratedMessageLite.Builder, global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorOrBuilder {

				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='clearAt' and count(parameter)=0]"
				[global::Android.Runtime.Register ("clearAt", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder ClearAt ()
				{
					// The key joins the Java method name with its JNI descriptor. The descriptor
					// "()L...Sdk$SDKError$Builder;" means no parameters and a Builder result, and
					// it must match the Java method exactly or the lookup fails on first call.
					const string __id = "clearAt.()Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
					// InvokeAbstractObjectMethod finds the method by that key and calls it
					// virtually on the Java object behind this wrapper. Null is passed because the
					// descriptor lists no arguments.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// TransferLocalRef gives the returned local reference to the wrapper, which
					// releases it, so the raw handle in __rm must not be used or deleted after
					// this line.
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='clearConnectionType' and count(parameter)=0]"
				[global::Android.Runtime.Register ("clearConnectionType", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder ClearConnectionType ()
				{
					// This key has the same shape as ClearAt and only the Java name differs, so if
					// the Java name changes, the key and the Register attribute above must change
					// together.
					const string __id = "clearConnectionType.()Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The result is a Builder, so clears can be chained, for example
					// ClearConnectionType().ClearConnectionTypeDetail().
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='clearConnectionTypeDetail' and count(parameter)=0]"
				[global::Android.Runtime.Register ("clearConnectionTypeDetail", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder ClearConnectionTypeDetail ()
				{
					// The descriptor takes no argument, so clearing needs no value from the
					// caller, and what the field becomes is left entirely to the Java side.
					const string __id = "clearConnectionTypeDetail.()Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The wrapper is built from whatever Builder reference the Java method
					// returns, and the code here does not check whether it is the same object as
					// this.
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='clearConnectionTypeDetailAndroid' and count(parameter)=0]"
				[global::Android.Runtime.Register ("clearConnectionTypeDetailAndroid", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder ClearConnectionTypeDetailAndroid ()
				{
					// A typo in either the name or the descriptor of this key would only show up
					// at run time, when the method lookup fails, not at compile time.
					const string __id = "clearConnectionTypeDetailAndroid.()Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
					// Calls go through virtual dispatch, so if a Java subclass overrides this
					// method, the override is the one that runs.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='clearCreativeId' and count(parameter)=0]"
				[global::Android.Runtime.Register ("clearCreativeId", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder ClearCreativeId ()
				{
					// This key uses the same no-argument, Builder-returning descriptor as the
					// other clear methods.
					const string __id = "clearCreativeId.()Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Ownership of the returned local reference moves to the wrapper here, as in
					// the other clears.
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='clearEventId' and count(parameter)=0]"
				[global::Android.Runtime.Register ("clearEventId", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder ClearEventId ()
				{
					// The trailing part of the descriptor is the return type, Builder, and not the
					// type of the field being cleared.
					const string __id = "clearEventId.()Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
					// No argument array is built here, since the descriptor lists no parameters.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='clearIsHbPlacement' and count(parameter)=0]"
				[global::Android.Runtime.Register ("clearIsHbPlacement", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder ClearIsHbPlacement ()
				{
					// This clear takes no value, even though the matching getter and setter use a
					// 64-bit long.
					const string __id = "clearIsHbPlacement.()Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The Builder wrapper is returned so that further set or clear calls can
					// follow in one expression.
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='clearMake' and count(parameter)=0]"
				[global::Android.Runtime.Register ("clearMake", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder ClearMake ()
				{
					// The key must match the Java method exactly, including the $-separated nested
					// class names in the descriptor.
					const string __id = "clearMake.()Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetObject with TransferLocalRef releases the JNI local reference, so
					// repeated chained calls do not pile up local references.
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='clearMessage' and count(parameter)=0]"
				[global::Android.Runtime.Register ("clearMessage", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder ClearMessage ()
				{
					// This key targets the Java clearMessage method.
					const string __id = "clearMessage.()Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// As with the other clears, the returned handle becomes owned by the Builder
					// wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='clearModel' and count(parameter)=0]"
				[global::Android.Runtime.Register ("clearModel", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder ClearModel ()
				{
					// The key string is a compile-time constant, so it is not rebuilt on each
					// call.
					const string __id = "clearModel.()Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The result can be chained straight into a setter such as SetAt.
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='clearOs' and count(parameter)=0]"
				[global::Android.Runtime.Register ("clearOs", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder ClearOs ()
				{
					// This key targets the Java clearOs method; it has no parameters and returns a
					// Builder.
					const string __id = "clearOs.()Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The handle is wrapped and its local reference released in one step.
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='clearOsVersion' and count(parameter)=0]"
				[global::Android.Runtime.Register ("clearOsVersion", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder ClearOsVersion ()
				{
					// The key targets clearOsVersion and has the same descriptor as ClearOs; the
					// name alone tells the two apart.
					const string __id = "clearOsVersion.()Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The wrapper takes over the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='clearPlacementReferenceId' and count(parameter)=0]"
				[global::Android.Runtime.Register ("clearPlacementReferenceId", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder ClearPlacementReferenceId ()
				{
					// This key targets clearPlacementReferenceId.
					const string __id = "clearPlacementReferenceId.()Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The method returns a Builder for chaining, like every other clear method in
					// this class.
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='clearReason' and count(parameter)=0]"
				[global::Android.Runtime.Register ("clearReason", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder ClearReason ()
				{
					// This key targets clearReason; the related getter ReasonValue reads an int.
					const string __id = "clearReason.()Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The returned handle is owned by the wrapper from here on.
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='clearSessionId' and count(parameter)=0]"
				[global::Android.Runtime.Register ("clearSessionId", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder ClearSessionId ()
				{
					// This key targets clearSessionId; SessionId and SessionIdBytes are the
					// matching getters.
					const string __id = "clearSessionId.()Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The call returns a Builder, so clearing the session id can be chained with
					// the setters below.
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='getEventId' and count(parameter)=0]"
				public unsafe string EventId {
					// The Register attribute sits on the get accessor, which ties this property
					// getter to the Java method getEventId.
					[global::Android.Runtime.Register ("getEventId", "()Ljava/lang/String;", "")]
					get {
						// The descriptor "()Ljava/lang/String;" declares no arguments and a
						// java.lang.String result.
						const string __id = "getEventId.()Ljava/lang/String;";
						// The call yields a JniObjectReference to the Java string, which is still
						// a local reference at this point.
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						// GetString copies the Java string into a managed string, and
						// TransferLocalRef frees the local reference afterwards.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='getSessionIdBytes' and count(parameter)=0]"
				public unsafe global::Xamarin.Protobuf.Lite.ByteString SessionIdBytes {
					// This getter returns a ByteString wrapper instead of a managed string, so no
					// character conversion is done on this side.
					[global::Android.Runtime.Register ("getSessionIdBytes", "()Lcom/google/protobuf/ByteString;", "")]
					get {
						// The descriptor names com.google.protobuf.ByteString as the Java return
						// type, which is bound here as Xamarin.Protobuf.Lite.ByteString.
						const string __id = "getSessionIdBytes.()Lcom/google/protobuf/ByteString;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						// GetObject wraps the returned handle in a ByteString peer and takes over
						// its local reference.
						return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='getEventIdBytes' and count(parameter)=0]"
				public unsafe global::Xamarin.Protobuf.Lite.ByteString EventIdBytes {
					// This maps the Java getEventIdBytes method onto the EventIdBytes property
					// getter.
					[global::Android.Runtime.Register ("getEventIdBytes", "()Lcom/google/protobuf/ByteString;", "")]
					get {
						// The key carries the ByteString return type, so it differs from the
						// EventId key in its descriptor as well as its name.
						const string __id = "getEventIdBytes.()Lcom/google/protobuf/ByteString;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						// The ByteString peer created here owns the handle, so callers should not
						// release it themselves.
						return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='getIsHbPlacement' and count(parameter)=0]"
				public unsafe long IsHbPlacement {
					// The descriptor "()J" means no arguments and a Java long result, which maps
					// to a C# long.
					[global::Android.Runtime.Register ("getIsHbPlacement", "()J", "")]
					get {
						const string __id = "getIsHbPlacement.()J";
						// InvokeAbstractInt64Method returns the primitive directly, so unlike the
						// object getters, no handle or ownership transfer is involved.
						return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='getMake' and count(parameter)=0]"
				public unsafe string Make {
					// This binds getMake to the Make property getter.
					[global::Android.Runtime.Register ("getMake", "()Ljava/lang/String;", "")]
					get {
						const string __id = "getMake.()Ljava/lang/String;";
						// The Java call returns a string handle, which still has to be converted.
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						// The managed string is a copy, so later changes on the Java side do not
						// show up in it.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='getMakeBytes' and count(parameter)=0]"
				public unsafe global::Xamarin.Protobuf.Lite.ByteString MakeBytes {
					// MakeBytes exposes the same Java builder through getMakeBytes, returning a
					// ByteString rather than a managed string.
					[global::Android.Runtime.Register ("getMakeBytes", "()Lcom/google/protobuf/ByteString;", "")]
					get {
						const string __id = "getMakeBytes.()Lcom/google/protobuf/ByteString;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						// The result is a Java-backed ByteString peer, not a managed byte array.
						return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='getMessage' and count(parameter)=0]"
				public unsafe string Message {
					// This binds getMessage to the Message property getter.
					[global::Android.Runtime.Register ("getMessage", "()Ljava/lang/String;", "")]
					get {
						const string __id = "getMessage.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						// The string is converted and its local reference is released in a single
						// call.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='getMessageBytes' and count(parameter)=0]"
				public unsafe global::Xamarin.Protobuf.Lite.ByteString MessageBytes {
					// This binds getMessageBytes; it uses the same object-return path as the other
					// Bytes getters.
					[global::Android.Runtime.Register ("getMessageBytes", "()Lcom/google/protobuf/ByteString;", "")]
					get {
						const string __id = "getMessageBytes.()Lcom/google/protobuf/ByteString;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						// The ByteString wrapper becomes the owner of the returned local
						// reference.
						return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='getModel' and count(parameter)=0]"
				public unsafe string Model {
					// This binds getModel to the Model property getter.
					[global::Android.Runtime.Register ("getModel", "()Ljava/lang/String;", "")]
					get {
						const string __id = "getModel.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						// Each read crosses JNI and makes a new managed string, so callers who
						// read the value many times may want to keep the result.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='getModelBytes' and count(parameter)=0]"
				public unsafe global::Xamarin.Protobuf.Lite.ByteString ModelBytes {
					// This binds getModelBytes to the ModelBytes property getter.
					[global::Android.Runtime.Register ("getModelBytes", "()Lcom/google/protobuf/ByteString;", "")]
					get {
						const string __id = "getModelBytes.()Lcom/google/protobuf/ByteString;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						// The handle is wrapped as a ByteString peer.
						return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='getOs' and count(parameter)=0]"
				public unsafe string Os {
					// This binds getOs to the Os property getter.
					[global::Android.Runtime.Register ("getOs", "()Ljava/lang/String;", "")]
					get {
						const string __id = "getOs.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						// The Java string is copied and its local reference dropped.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='getOsBytes' and count(parameter)=0]"
				public unsafe global::Xamarin.Protobuf.Lite.ByteString OsBytes {
					// This binds getOsBytes to the OsBytes property getter.
					[global::Android.Runtime.Register ("getOsBytes", "()Lcom/google/protobuf/ByteString;", "")]
					get {
						const string __id = "getOsBytes.()Lcom/google/protobuf/ByteString;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						// The handle is wrapped, and its ownership moves to the ByteString peer.
						return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='getOsVersion' and count(parameter)=0]"
				public unsafe string OsVersion {
					// This binds getOsVersion to the OsVersion property getter.
					[global::Android.Runtime.Register ("getOsVersion", "()Ljava/lang/String;", "")]
					get {
						const string __id = "getOsVersion.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						// The result is a managed copy of the Java string.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='getOsVersionBytes' and count(parameter)=0]"
				public unsafe global::Xamarin.Protobuf.Lite.ByteString OsVersionBytes {
					// This binds getOsVersionBytes to the OsVersionBytes property getter.
					[global::Android.Runtime.Register ("getOsVersionBytes", "()Lcom/google/protobuf/ByteString;", "")]
					get {
						const string __id = "getOsVersionBytes.()Lcom/google/protobuf/ByteString;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						// A ByteString peer takes the returned local reference.
						return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='getPlacementReferenceId' and count(parameter)=0]"
				public unsafe string PlacementReferenceId {
					// This binds getPlacementReferenceId to the PlacementReferenceId property
					// getter.
					[global::Android.Runtime.Register ("getPlacementReferenceId", "()Ljava/lang/String;", "")]
					get {
						const string __id = "getPlacementReferenceId.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						// The Java string handle is converted to a managed string and released.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='getPlacementReferenceIdBytes' and count(parameter)=0]"
				public unsafe global::Xamarin.Protobuf.Lite.ByteString PlacementReferenceIdBytes {
					// This binds getPlacementReferenceIdBytes to the PlacementReferenceIdBytes
					// property getter.
					[global::Android.Runtime.Register ("getPlacementReferenceIdBytes", "()Lcom/google/protobuf/ByteString;", "")]
					get {
						const string __id = "getPlacementReferenceIdBytes.()Lcom/google/protobuf/ByteString;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						// The returned handle is wrapped as a ByteString.
						return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='getReasonValue' and count(parameter)=0]"
				public unsafe int ReasonValue {
					// The descriptor "()I" means no arguments and a 32-bit int result.
					[global::Android.Runtime.Register ("getReasonValue", "()I", "")]
					get {
						const string __id = "getReasonValue.()I";
						// The raw int is returned as it is, with no mapping to a managed enum in
						// this code.
						return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='getSessionId' and count(parameter)=0]"
				public unsafe string SessionId {
					// This binds getSessionId to the SessionId property getter.
					[global::Android.Runtime.Register ("getSessionId", "()Ljava/lang/String;", "")]
					get {
						const string __id = "getSessionId.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						// The string is copied into managed memory and the local reference is
						// freed.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='setAt' and count(parameter)=1 and parameter[1][@type='long']]"
				[global::Android.Runtime.Register ("setAt", "(J)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder SetAt (long value)
				{
					// The descriptor "(J)" declares one Java long parameter, matching the C# long
					// value.
					const string __id = "setAt.(J)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
					// The method is marked unsafe because stackalloc yields a pointer here. The
					// one-slot buffer lives only for this call, which is enough because the JNI
					// call completes before returning.
					var __args = stackalloc JniArgumentValue [1];
					// JniArgumentValue carries the long as a JNI jlong, so no object reference is
					// created for it.
					__args [0] = new JniArgumentValue (value);
					// The argument buffer is passed instead of null, so the Java method receives
					// the value.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// The returned Builder handle is wrapped and its local reference taken over.
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='setConnectionType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[global::Android.Runtime.Register ("setConnectionType", "(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder SetConnectionType (string value)
				{
					// NewString creates a Java string with a local reference that must be
					// released; the finally block below does that even if the Java call throws.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						// The descriptor "(Ljava/lang/String;)" declares one java.lang.String
						// parameter.
						const string __id = "setConnectionType.(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
						var __args = stackalloc JniArgumentValue [1];
						// The Java string handle, not the managed string, is what goes into the
						// argument slot.
						__args [0] = new JniArgumentValue (native_value);
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						// The result is wrapped before the finally block runs, so freeing the
						// argument reference cannot affect the returned Builder.
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// Deleting the local reference only drops this side's reference to the
						// string, and any reference the Java builder keeps stays valid.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='setConnectionTypeBytes' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.ByteString']]"
				[global::Android.Runtime.Register ("setConnectionTypeBytes", "(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder SetConnectionTypeBytes (global::Xamarin.Protobuf.Lite.ByteString value)
				{
					// The try has no catch; it exists so that GC.KeepAlive in the finally block
					// runs on every path.
					try {
						// The descriptor takes a com.google.protobuf.ByteString argument and
						// returns a Builder.
						const string __id = "setConnectionTypeBytes.(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
						var __args = stackalloc JniArgumentValue [1];
						// A null ByteString is sent as IntPtr.Zero, which is a Java null;
						// otherwise the peer's existing handle is passed without creating a new
						// reference, so there is nothing to delete afterwards.
						__args [0] = new JniArgumentValue (((object) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						// The Builder returned by the Java call is wrapped here.
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// KeepAlive keeps the managed ByteString reachable until the Java call
						// returns, so its handle cannot be released by collection during the call.
						GC.KeepAlive (value);
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='setConnectionTypeDetail' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[global::Android.Runtime.Register ("setConnectionTypeDetail", "(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder SetConnectionTypeDetail (string value)
				{
					// A fresh local reference is made for the string argument, and it is released
					// in the finally block.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						const string __id = "setConnectionTypeDetail.(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
						var __args = stackalloc JniArgumentValue [1];
						// The argument slot holds the Java string handle created just above.
						__args [0] = new JniArgumentValue (native_value);
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// The reference is freed after the result has already been wrapped.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='setConnectionTypeDetailAndroid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[global::Android.Runtime.Register ("setConnectionTypeDetailAndroid", "(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder SetConnectionTypeDetailAndroid (string value)
				{
					// The Java string is created before the try, so its reference is released only
					// once the conversion has succeeded.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						const string __id = "setConnectionTypeDetailAndroid.(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
						var __args = stackalloc JniArgumentValue [1];
						// The converted string handle is passed as the single argument.
						__args [0] = new JniArgumentValue (native_value);
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// Releasing the reference here keeps repeated setter calls from building
						// up JNI local references.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='setConnectionTypeDetailAndroidBytes' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.ByteString']]"
				[global::Android.Runtime.Register ("setConnectionTypeDetailAndroidBytes", "(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder SetConnectionTypeDetailAndroidBytes (global::Xamarin.Protobuf.Lite.ByteString value)
				{
					// The try and finally exist only to keep the ByteString alive across the call.
					try {
						const string __id = "setConnectionTypeDetailAndroidBytes.(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
						var __args = stackalloc JniArgumentValue [1];
						// The handle is read straight from the peer, with null mapped to
						// IntPtr.Zero.
						__args [0] = new JniArgumentValue (((object) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// Without KeepAlive, the value could become unreachable after its handle
						// is read, while the Java call still needs it.
						GC.KeepAlive (value);
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='setConnectionTypeDetailBytes' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.ByteString']]"
				[global::Android.Runtime.Register ("setConnectionTypeDetailBytes", "(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder SetConnectionTypeDetailBytes (global::Xamarin.Protobuf.Lite.ByteString value)
				{
					// This setter has the same ByteString pattern; only the Java method name in
					// the key differs.
					try {
						const string __id = "setConnectionTypeDetailBytes.(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
						var __args = stackalloc JniArgumentValue [1];
						// No new JNI reference is created, which is why the finally block deletes
						// nothing.
						__args [0] = new JniArgumentValue (((object) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// The peer stays reachable until this point, after the Java call has
						// returned.
						GC.KeepAlive (value);
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='setCreativeId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[global::Android.Runtime.Register ("setCreativeId", "(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder SetCreativeId (string value)
				{
					// The managed string is converted to a Java string before the call.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						const string __id = "setCreativeId.(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
						var __args = stackalloc JniArgumentValue [1];
						// The single argument slot receives the Java string handle.
						__args [0] = new JniArgumentValue (native_value);
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// The local reference made by NewString is always deleted, whether the
						// call returns or throws.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='setCreativeIdBytes' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.ByteString']]"
				[global::Android.Runtime.Register ("setCreativeIdBytes", "(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder SetCreativeIdBytes (global::Xamarin.Protobuf.Lite.ByteString value)
				{
					// This is the ByteString setter counterpart to SetCreativeId.
					try {
						const string __id = "setCreativeIdBytes.(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
						var __args = stackalloc JniArgumentValue [1];
						// A null value becomes a Java null argument, and non-null values reuse the
						// peer's handle.
						__args [0] = new JniArgumentValue (((object) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// The value is kept reachable through the end of the JNI call.
						GC.KeepAlive (value);
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='setEventId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[global::Android.Runtime.Register ("setEventId", "(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder SetEventId (string value)
				{
					// A Java string is created from value, and its local reference is owned by
					// this method.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						const string __id = "setEventId.(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
						var __args = stackalloc JniArgumentValue [1];
						// The string handle is passed as the one parameter that the descriptor
						// declares.
						__args [0] = new JniArgumentValue (native_value);
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// The reference is released on every exit path.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='setEventIdBytes' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.ByteString']]"
				[global::Android.Runtime.Register ("setEventIdBytes", "(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder SetEventIdBytes (global::Xamarin.Protobuf.Lite.ByteString value)
				{
					// This is the ByteString setter counterpart to SetEventId.
					try {
						const string __id = "setEventIdBytes.(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
						var __args = stackalloc JniArgumentValue [1];
						// Only the handle is passed; the bytes are not copied on the managed side.
						__args [0] = new JniArgumentValue (((object) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// KeepAlive holds the managed peer until after the call.
						GC.KeepAlive (value);
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='setIsHbPlacement' and count(parameter)=1 and parameter[1][@type='long']]"
				[global::Android.Runtime.Register ("setIsHbPlacement", "(J)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder SetIsHbPlacement (long value)
				{
					// The descriptor "(J)" takes a long, which matches the 64-bit IsHbPlacement
					// getter.
					const string __id = "setIsHbPlacement.(J)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
					// A single stack slot is enough, because there is exactly one primitive
					// argument.
					var __args = stackalloc JniArgumentValue [1];
					// The long is passed by value as a jlong, so there is no reference to release
					// afterwards.
					__args [0] = new JniArgumentValue (value);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// The Builder result is wrapped, so this setter can be chained like the
					// others.
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
