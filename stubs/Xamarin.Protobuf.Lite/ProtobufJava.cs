// Stand-in for the Java side of protobuf-lite (the jar the Xamarin.Protobuf.Lite package carries):
// GeneratedMessageLite, its Builder and ByteString in the stand-in Java VM, and DefineMessage, which
// gives a generated message class its accessors and builder from its field list, as protoc does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Java.Interop;

namespace Xamarin.Protobuf.Lite.StandIn
{
	public static class ProtobufJava
	{
		const string Message = "com/google/protobuf/GeneratedMessageLite";
		const string ByteStringClass = "com/google/protobuf/ByteString";
		static readonly Dictionary<string, JavaObject> defaults = new Dictionary<string, JavaObject> ();

		static ProtobufJava ()
		{
			JavaVM.DefineClass (Message, "java/lang/Object", "com/google/protobuf/MessageLite")
				.Method ("isInitialized.()Z", (self, args) => true)
				.Method ("getDefaultInstanceForType.()Lcom/google/protobuf/MessageLite;", (self, args) => DefaultInstance (self.Class.Name.Replace ("$Builder", "")));
			JavaVM.DefineClass (Message + "$Builder", "java/lang/Object")
				.Method ("isInitialized.()Z", (self, args) => true)
				.Method ("getDefaultInstanceForType.()Lcom/google/protobuf/MessageLite;", (self, args) => DefaultInstance (self.Class.Name.Replace ("$Builder", "")));
			JavaVM.DefineClass (ByteStringClass, "java/lang/Object")
				.StaticMethod ("copyFromUtf8.(Ljava/lang/String;)Lcom/google/protobuf/ByteString;", args => Bytes (JavaVM.GetString ((JavaObject) args [0])))
				.Method ("toStringUtf8.()Ljava/lang/String;", (self, args) => Encoding.UTF8.GetString ((byte []) self.Value))
				.Method ("size.()I", (self, args) => ((byte []) self.Value).Length);
		}

		/// <summary>
		/// Puts protobuf-lite's Java classes into the VM.
		/// </summary>
		public static void Install ()
		{
		}

		/// <summary>
		/// Defines a generated message class and its Builder. Each field is "Name:kind", kind being
		/// T (string, with a Bytes form), J (long), E (enum, read and set as NameValue) or
		/// *Lelement; (repeated message field).
		/// </summary>
		public static void DefineMessage (string name, params string [] fields)
		{
			string messageSig = "L" + name + ";", builderSig = "L" + name + "$Builder;";
			JavaClass message = JavaVM.DefineClass (name, Message);
			JavaClass builder = JavaVM.DefineClass (name + "$Builder", Message + "$Builder");
			message.StaticMethod ("getDefaultInstance.()" + messageSig, args => DefaultInstance (name))
				.StaticMethod ("newBuilder.()" + builderSig, args => JavaVM.Allocate (builder))
				.StaticMethod ("newBuilder.(" + messageSig + ")" + builderSig, args => CopyFields ((JavaObject) args [0], JavaVM.Allocate (builder)));
			builder.Method ("build.()Lcom/google/protobuf/MessageLite;", (self, args) => CopyFields (self, JavaVM.Allocate (message)));
			foreach (string field in fields) {
				string [] parts = field.Split (':');
				string fieldName = parts [0], kind = parts [1];
				JavaClass [] both = { message, builder };
				switch (kind [0]) {
				case 'T':
					foreach (JavaClass c in both)
						c.Method ("get" + fieldName + ".()Ljava/lang/String;", (self, args) => self [fieldName] ?? "")
							.Method ("get" + fieldName + "Bytes.()Lcom/google/protobuf/ByteString;", (self, args) => Bytes ((string) self [fieldName] ?? ""));
					builder.Method ("set" + fieldName + ".(Ljava/lang/String;)" + builderSig, (self, args) => Set (self, fieldName, JavaVM.GetString ((JavaObject) args [0]) ?? throw new Java.Lang.NullPointerException (fieldName)))
						.Method ("set" + fieldName + "Bytes.(Lcom/google/protobuf/ByteString;)" + builderSig, (self, args) => Set (self, fieldName, Encoding.UTF8.GetString ((byte []) ((JavaObject) args [0]).Value)));
					break;
				case 'J':
				case 'I':
					foreach (JavaClass c in both)
						c.Method ("get" + fieldName + ".()" + kind, (self, args) => self [fieldName] ?? (kind == "J" ? (object) 0L : 0));
					builder.Method ("set" + fieldName + ".(" + kind + ")" + builderSig, (self, args) => Set (self, fieldName, args [0]));
					break;
				case 'E':
					foreach (JavaClass c in both)
						c.Method ("get" + fieldName + "Value.()I", (self, args) => self [fieldName] ?? 0);
					builder.Method ("set" + fieldName + "Value.(I)" + builderSig, (self, args) => Set (self, fieldName, args [0]));
					break;
				case '*':
					DefineRepeated (message, builder, fieldName, kind.Substring (1), builderSig);
					continue;
				}
				builder.Method ("clear" + fieldName + ".()" + builderSig, (self, args) => { self.Fields.Remove (fieldName); return self; });
			}
		}

		static void DefineRepeated (JavaClass message, JavaClass builder, string fieldName, string elementSig, string builderSig)
		{
			string elementBuilderSig = elementSig.Insert (elementSig.Length - 1, "$Builder"), elementOrBuilderSig = elementSig.Insert (elementSig.Length - 1, "OrBuilder");
			foreach (JavaClass c in new [] { message, builder })
				c.Method ("get" + fieldName + "List.()Ljava/util/List;", (self, args) => List (self, fieldName))
					.Method ("get" + fieldName + "OrBuilderList.()Ljava/util/List;", (self, args) => List (self, fieldName))
					.Method ("get" + fieldName + "Count.()I", (self, args) => List (self, fieldName).List.Count)
					.Method ("get" + fieldName + ".(I)" + elementSig, (self, args) => Item (self, fieldName, args [0]))
					.Method ("get" + fieldName + "OrBuilder.(I)" + elementOrBuilderSig, (self, args) => Item (self, fieldName, args [0]));
			builder.Method ("add" + fieldName + ".(" + elementSig + ")" + builderSig, (self, args) => Add (self, fieldName, -1, args [0]))
				.Method ("add" + fieldName + ".(" + elementBuilderSig + ")" + builderSig, (self, args) => Add (self, fieldName, -1, args [0]))
				.Method ("add" + fieldName + ".(I" + elementSig + ")" + builderSig, (self, args) => Add (self, fieldName, (int) args [0], args [1]))
				.Method ("add" + fieldName + ".(I" + elementBuilderSig + ")" + builderSig, (self, args) => Add (self, fieldName, (int) args [0], args [1]))
				.Method ("addAll" + fieldName + ".(Ljava/lang/Iterable;)" + builderSig, (self, args) => {
					foreach (JavaObject item in ((JavaObject) args [0]).List)
						Add (self, fieldName, -1, item);
					return self;
				})
				.Method ("set" + fieldName + ".(I" + elementSig + ")" + builderSig, (self, args) => { List (self, fieldName).List [(int) args [0]] = Built (args [1]); return self; })
				.Method ("set" + fieldName + ".(I" + elementBuilderSig + ")" + builderSig, (self, args) => { List (self, fieldName).List [(int) args [0]] = Built (args [1]); return self; })
				.Method ("remove" + fieldName + ".(I)" + builderSig, (self, args) => { List (self, fieldName).List.RemoveAt ((int) args [0]); return self; })
				.Method ("clear" + fieldName + ".()" + builderSig, (self, args) => { self.Fields.Remove (fieldName); return self; });
		}

		static JavaObject DefaultInstance (string name)
		{
			lock (defaults) {
				if (!defaults.TryGetValue (name, out JavaObject instance))
					defaults.Add (name, instance = JavaVM.Allocate (JavaVM.FindClass (name)));
				return instance;
			}
		}

		static JavaObject Bytes (string text)
		{
			JavaObject bytes = JavaVM.Allocate (JavaVM.FindClass (ByteStringClass));
			bytes.Value = Encoding.UTF8.GetBytes (text);
			return bytes;
		}

		static JavaObject Set (JavaObject self, string field, object value)
		{
			self [field] = value;
			return self;
		}

		/// <summary>
		/// A message gets its own copy of the builder's fields (and lists), so later builder calls
		/// leave it unchanged.
		/// </summary>
		static JavaObject CopyFields (JavaObject from, JavaObject to)
		{
			foreach (KeyValuePair<string, object> field in from.Fields)
				to [field.Key] = field.Value is JavaObject list && list.Value is List<JavaObject> items ? JavaVM.NewList (items) : field.Value;
			return to;
		}

		static JavaObject List (JavaObject self, string field)
		{
			return (JavaObject) (self [field] ?? (self [field] = JavaVM.NewList (Enumerable.Empty<JavaObject> ())));
		}

		static JavaObject Item (JavaObject self, string field, object index)
		{
			List<JavaObject> items = List (self, field).List;
			int i = (int) index;
			if (i < 0 || i >= items.Count)
				throw new Java.Lang.Throwable ("java.lang.IndexOutOfBoundsException: Index: " + i + ", Size: " + items.Count);
			return items [i];
		}

		/// <summary>
		/// A builder given where a message is expected is built first; a null element is refused.
		/// </summary>
		static JavaObject Built (object value)
		{
			var item = (JavaObject) value ?? throw new Java.Lang.NullPointerException ("null element");
			return item.Class.Name.EndsWith ("$Builder") ? JavaVM.CallMethod (item, "build", "()Lcom/google/protobuf/MessageLite;") : item;
		}

		static JavaObject Add (JavaObject self, string field, int index, object value)
		{
			List<JavaObject> items = List (self, field).List;
			JavaObject item = Built (value);
			if (index < 0)
				items.Add (item);
			else
				items.Insert (index, item);
			return self;
		}
	}
}
