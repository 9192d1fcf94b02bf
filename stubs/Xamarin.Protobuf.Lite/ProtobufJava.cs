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
			string m = "L" + name + ";", b = "L" + name + "$Builder;";
			JavaClass message = JavaVM.DefineClass (name, Message);
			JavaClass builder = JavaVM.DefineClass (name + "$Builder", Message + "$Builder");
			message.StaticMethod ("getDefaultInstance.()" + m, args => DefaultInstance (name))
				.StaticMethod ("newBuilder.()" + b, args => JavaVM.Allocate (builder))
				.StaticMethod ("newBuilder.(" + m + ")" + b, args => CopyFields ((JavaObject) args [0], JavaVM.Allocate (builder)));
			builder.Method ("build.()Lcom/google/protobuf/MessageLite;", (self, args) => CopyFields (self, JavaVM.Allocate (message)));
			foreach (string field in fields) {
				string [] f = field.Split (':');
				string n = f [0], kind = f [1];
				JavaClass [] both = { message, builder };
				switch (kind [0]) {
				case 'T':
					foreach (JavaClass c in both)
						c.Method ("get" + n + ".()Ljava/lang/String;", (self, args) => self [n] ?? "")
							.Method ("get" + n + "Bytes.()Lcom/google/protobuf/ByteString;", (self, args) => Bytes ((string) self [n] ?? ""));
					builder.Method ("set" + n + ".(Ljava/lang/String;)" + b, (self, args) => Set (self, n, JavaVM.GetString ((JavaObject) args [0]) ?? throw new Java.Lang.NullPointerException (n)))
						.Method ("set" + n + "Bytes.(Lcom/google/protobuf/ByteString;)" + b, (self, args) => Set (self, n, Encoding.UTF8.GetString ((byte []) ((JavaObject) args [0]).Value)));
					break;
				case 'J':
				case 'I':
					foreach (JavaClass c in both)
						c.Method ("get" + n + ".()" + kind, (self, args) => self [n] ?? (kind == "J" ? (object) 0L : 0));
					builder.Method ("set" + n + ".(" + kind + ")" + b, (self, args) => Set (self, n, args [0]));
					break;
				case 'E':
					foreach (JavaClass c in both)
						c.Method ("get" + n + "Value.()I", (self, args) => self [n] ?? 0);
					builder.Method ("set" + n + "Value.(I)" + b, (self, args) => Set (self, n, args [0]));
					break;
				case '*':
					DefineRepeated (message, builder, n, kind.Substring (1), b);
					continue;
				}
				builder.Method ("clear" + n + ".()" + b, (self, args) => { self.Fields.Remove (n); return self; });
			}
		}

		static void DefineRepeated (JavaClass message, JavaClass builder, string n, string e, string b)
		{
			string eb = e.Insert (e.Length - 1, "$Builder"), eor = e.Insert (e.Length - 1, "OrBuilder");
			foreach (JavaClass c in new [] { message, builder })
				c.Method ("get" + n + "List.()Ljava/util/List;", (self, args) => List (self, n))
					.Method ("get" + n + "OrBuilderList.()Ljava/util/List;", (self, args) => List (self, n))
					.Method ("get" + n + "Count.()I", (self, args) => List (self, n).List.Count)
					.Method ("get" + n + ".(I)" + e, (self, args) => Item (self, n, args [0]))
					.Method ("get" + n + "OrBuilder.(I)" + eor, (self, args) => Item (self, n, args [0]));
			builder.Method ("add" + n + ".(" + e + ")" + b, (self, args) => Add (self, n, -1, args [0]))
				.Method ("add" + n + ".(" + eb + ")" + b, (self, args) => Add (self, n, -1, args [0]))
				.Method ("add" + n + ".(I" + e + ")" + b, (self, args) => Add (self, n, (int) args [0], args [1]))
				.Method ("add" + n + ".(I" + eb + ")" + b, (self, args) => Add (self, n, (int) args [0], args [1]))
				.Method ("addAll" + n + ".(Ljava/lang/Iterable;)" + b, (self, args) => {
					foreach (JavaObject item in ((JavaObject) args [0]).List)
						Add (self, n, -1, item);
					return self;
				})
				.Method ("set" + n + ".(I" + e + ")" + b, (self, args) => { List (self, n).List [(int) args [0]] = Built (args [1]); return self; })
				.Method ("set" + n + ".(I" + eb + ")" + b, (self, args) => { List (self, n).List [(int) args [0]] = Built (args [1]); return self; })
				.Method ("remove" + n + ".(I)" + b, (self, args) => { List (self, n).List.RemoveAt ((int) args [0]); return self; })
				.Method ("clear" + n + ".()" + b, (self, args) => { self.Fields.Remove (n); return self; });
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
