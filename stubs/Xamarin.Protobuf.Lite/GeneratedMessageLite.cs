// Stand-in for the Xamarin.Protobuf.Lite binding (protobuf-lite for Java): the message and builder
// bases, interfaces and value types that generated protobuf bindings derive from or pass along.
// Calls go to the stand-in Java VM, whose protobuf classes are in ProtobufJava.cs.
using System;
using Android.Runtime;
using Java.Interop;

namespace Xamarin.Protobuf.Lite
{
	[Register ("com/google/protobuf/MessageLiteOrBuilder", "", "Xamarin.Protobuf.Lite.IMessageLiteOrBuilderInvoker")]
	public interface IMessageLiteOrBuilder : IJavaObject, IJavaPeerable
	{
		IMessageLite DefaultInstanceForType {
			[Register ("getDefaultInstanceForType", "()Lcom/google/protobuf/MessageLite;", "")] get;
		}

		bool IsInitialized {
			[Register ("isInitialized", "()Z", "")] get;
		}
	}

	[Register ("com/google/protobuf/MessageLite", "", "Xamarin.Protobuf.Lite.IMessageLiteInvoker")]
	public interface IMessageLite : IMessageLiteOrBuilder
	{
	}

	[Register ("com/google/protobuf/Parser", "", "Xamarin.Protobuf.Lite.IParserInvoker")]
	public interface IParser : IJavaObject
	{
	}

	[Register ("com/google/protobuf/GeneratedMessageLite", DoNotGenerateAcw = true)]
	public abstract class GeneratedMessageLite : Java.Lang.Object, IMessageLite
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/protobuf/GeneratedMessageLite", typeof (GeneratedMessageLite));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected GeneratedMessageLite (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe IMessageLite DefaultInstanceForType {
			[Register ("getDefaultInstanceForType", "()Lcom/google/protobuf/MessageLite;", "")]
			get { return GetObject<IMessageLite> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDefaultInstanceForType.()Lcom/google/protobuf/MessageLite;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		public unsafe bool IsInitialized {
			[Register ("isInitialized", "()Z", "")]
			get { return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isInitialized.()Z", this, null); }
		}

		[Register ("dynamicMethod", "(Lcom/google/protobuf/GeneratedMessageLite$MethodToInvoke;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", "")]
		protected abstract Java.Lang.Object DynamicMethod (MethodToInvoke method, Java.Lang.Object arg0, Java.Lang.Object arg1);

		[Register ("com/google/protobuf/GeneratedMessageLite$Builder", DoNotGenerateAcw = true)]
		public abstract class Builder : Java.Lang.Object, IMessageLiteOrBuilder
		{
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/protobuf/GeneratedMessageLite$Builder", typeof (Builder));

			public override JniPeerMembers JniPeerMembers => _members;
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
			protected override Type ThresholdType => _members.ManagedPeerType;

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			public unsafe IMessageLite DefaultInstanceForType {
				[Register ("getDefaultInstanceForType", "()Lcom/google/protobuf/MessageLite;", "")]
				get { return GetObject<IMessageLite> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDefaultInstanceForType.()Lcom/google/protobuf/MessageLite;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
			}

			public unsafe bool IsInitialized {
				[Register ("isInitialized", "()Z", "")]
				get { return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isInitialized.()Z", this, null); }
			}

			/// <summary>
			/// The message made from the fields set so far.
			/// </summary>
			[Register ("build", "()Lcom/google/protobuf/MessageLite;", "")]
			public unsafe IMessageLite Build ()
			{
				return GetObject<IMessageLite> (_members.InstanceMethods.InvokeVirtualObjectMethod ("build.()Lcom/google/protobuf/MessageLite;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("com/google/protobuf/GeneratedMessageLite$MethodToInvoke", DoNotGenerateAcw = true)]
		public sealed class MethodToInvoke : Java.Lang.Enum
		{
			internal MethodToInvoke (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}

	[Register ("com/google/protobuf/ByteString", DoNotGenerateAcw = true)]
	public abstract class ByteString : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/protobuf/ByteString", typeof (ByteString));

		public override JniPeerMembers JniPeerMembers => _members;

		protected ByteString (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("copyFromUtf8", "(Ljava/lang/String;)Lcom/google/protobuf/ByteString;", "")]
		public static unsafe ByteString CopyFromUtf8 (string text)
		{
			IntPtr native_text = JNIEnv.NewString (text);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_text);
			return GetObject<ByteString> (_members.StaticMethods.InvokeObjectMethod ("copyFromUtf8.(Ljava/lang/String;)Lcom/google/protobuf/ByteString;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("toStringUtf8", "()Ljava/lang/String;", "")]
		public unsafe string ToStringUtf8 ()
		{
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("toStringUtf8.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("com/google/protobuf/ByteString", DoNotGenerateAcw = true)]
	internal sealed class ByteStringInvoker : ByteString
	{
		public ByteStringInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("com/google/protobuf/CodedInputStream", DoNotGenerateAcw = true)]
	public abstract class CodedInputStream : Java.Lang.Object
	{
		protected CodedInputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("com/google/protobuf/ExtensionRegistryLite", DoNotGenerateAcw = true)]
	public class ExtensionRegistryLite : Java.Lang.Object
	{
		protected ExtensionRegistryLite (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
