// Stand-in for the Java class library of the device: the few java.* and android.* classes whose Java
// side the bindings and the stand-ins use, defined in the stand-in Java VM.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Java.Interop
{
	static class JavaLibrary
	{
		internal static void Define ()
		{
			JavaClass obj = JavaVM.DefineClass ("java/lang/Object", null);
			obj.Constructor ("()V", (self, args) => { });
			obj.Method ("toString.()Ljava/lang/String;", (self, args) => self.Class.Name.Replace ('/', '.') + "@" + ((long) self.Handle).ToString ("x"));
			obj.Method ("hashCode.()I", (self, args) => (int) (long) self.Handle);
			obj.Method ("equals.(Ljava/lang/Object;)Z", (self, args) => args [0] == self);
			obj.Method ("getClass.()Ljava/lang/Class;", (self, args) => self.Class.ClassObject);

			JavaVM.DefineClass ("java/lang/String", "java/lang/Object", "java/lang/CharSequence")
				.Method ("toString.()Ljava/lang/String;", (self, args) => self)
				.Method ("length.()I", (self, args) => ((string) self.Value).Length)
				.Method ("equals.(Ljava/lang/Object;)Z", (self, args) => args [0] is JavaObject o && Equals (o.Value, self.Value));
			JavaVM.DefineClass ("java/lang/Class", "java/lang/Object")
				.Method ("getName.()Ljava/lang/String;", (self, args) => ((string) self.Value).Replace ('/', '.'));
			JavaVM.DefineClass ("java/lang/Boolean", "java/lang/Object")
				.Constructor ("(Z)V", (self, args) => self.Value = (bool) args [0])
				.Method ("booleanValue.()Z", (self, args) => self.Value)
				.Method ("toString.()Ljava/lang/String;", (self, args) => (bool) self.Value ? "true" : "false");
			JavaVM.DefineClass ("java/lang/Integer", "java/lang/Object")
				.Constructor ("(I)V", (self, args) => self.Value = (int) args [0])
				.Method ("intValue.()I", (self, args) => self.Value)
				.Method ("toString.()Ljava/lang/String;", (self, args) => self.Value.ToString ());
			JavaVM.DefineClass ("java/lang/Enum", "java/lang/Object")
				.Method ("name.()Ljava/lang/String;", (self, args) => self ["name"])
				.Method ("ordinal.()I", (self, args) => self ["ordinal"])
				.Method ("toString.()Ljava/lang/String;", (self, args) => self ["name"]);
			JavaVM.DefineClass ("java/lang/Throwable", "java/lang/Object")
				.Constructor ("()V", (self, args) => { })
				.Constructor ("(Ljava/lang/String;)V", (self, args) => self ["message"] = args [0])
				.Method ("getMessage.()Ljava/lang/String;", (self, args) => self ["message"])
				.Method ("toString.()Ljava/lang/String;", (self, args) => {
					string message = JavaVM.GetString (JavaVM.CallMethod (self, "getMessage", "()Ljava/lang/String;"));
					return self.Class.Name.Replace ('/', '.') + (message == null ? "" : ": " + message);
				});
			JavaVM.DefineClass ("java/lang/Exception", "java/lang/Throwable")
				.Constructor ("()V", (self, args) => { })
				.Constructor ("(Ljava/lang/String;)V", (self, args) => self ["message"] = args [0]);
			JavaVM.DefineClass ("java/lang/RuntimeException", "java/lang/Exception")
				.Constructor ("(Ljava/lang/String;)V", (self, args) => self ["message"] = args [0]);
			JavaVM.DefineClass ("java/lang/NullPointerException", "java/lang/RuntimeException")
				.Constructor ("(Ljava/lang/String;)V", (self, args) => self ["message"] = args [0]);
			JavaVM.DefineClass ("java/io/IOException", "java/lang/Exception");
			JavaVM.DefineClass ("java/io/FileNotFoundException", "java/io/IOException")
				.Constructor ("(Ljava/lang/String;)V", (self, args) => self ["message"] = args [0]);
			JavaVM.DefineClass ("java/lang/Error", "java/lang/Throwable");
			JavaVM.DefineClass ("java/lang/NoSuchMethodError", "java/lang/Error")
				.Constructor ("(Ljava/lang/String;)V", (self, args) => self ["message"] = args [0]);
			JavaVM.DefineClass ("java/lang/NoSuchFieldError", "java/lang/Error")
				.Constructor ("(Ljava/lang/String;)V", (self, args) => self ["message"] = args [0]);

			JavaClass list = JavaVM.DefineClass ("java/util/ArrayList", "java/lang/Object", "java/util/List", "java/util/Collection", "java/lang/Iterable");
			list.Constructor ("()V", (self, args) => self.Value = new List<JavaObject> ());
			list.Method ("size.()I", (self, args) => self.List.Count);
			list.Method ("get.(I)Ljava/lang/Object;", (self, args) => self.List [(int) args [0]]);
			list.Method ("add.(Ljava/lang/Object;)Z", (self, args) => { self.List.Add ((JavaObject) args [0]); return true; });
			list.Method ("add.(ILjava/lang/Object;)V", (self, args) => self.List.Insert ((int) args [0], (JavaObject) args [1]));
			list.Method ("set.(ILjava/lang/Object;)Ljava/lang/Object;", (self, args) => {
				JavaObject old = self.List [(int) args [0]];
				self.List [(int) args [0]] = (JavaObject) args [1];
				return old;
			});
			list.Method ("remove.(I)Ljava/lang/Object;", (self, args) => {
				JavaObject old = self.List [(int) args [0]];
				self.List.RemoveAt ((int) args [0]);
				return old;
			});
			list.Method ("clear.()V", (self, args) => self.List.Clear ());
			list.Method ("toString.()Ljava/lang/String;", (self, args) => "[" + string.Join (", ", self.List.Select (e => e == null ? "null" : JavaVM.GetString (JavaVM.CallMethod (e, "toString", "()Ljava/lang/String;")))) + "]");

			JavaVM.DefineClass ("java/io/File", "java/lang/Object")
				.Constructor ("(Ljava/lang/String;)V", (self, args) => self ["path"] = JavaVM.GetString ((JavaObject) args [0]))
				.Constructor ("(Ljava/io/File;Ljava/lang/String;)V", (self, args) => self ["path"] = Path.Combine ((string) ((JavaObject) args [0]) ["path"], JavaVM.GetString ((JavaObject) args [1])))
				.Method ("getPath.()Ljava/lang/String;", (self, args) => self ["path"])
				.Method ("getAbsolutePath.()Ljava/lang/String;", (self, args) => Path.GetFullPath ((string) self ["path"]))
				.Method ("exists.()Z", (self, args) => File.Exists ((string) self ["path"]) || Directory.Exists ((string) self ["path"]))
				.Method ("toString.()Ljava/lang/String;", (self, args) => self ["path"]);

			JavaVM.DefineClass ("android/net/Uri", "java/lang/Object")
				.StaticMethod ("parse.(Ljava/lang/String;)Landroid/net/Uri;", args => {
					JavaObject uri = JavaVM.Allocate (JavaVM.FindClass ("android/net/Uri"));
					uri ["uri"] = JavaVM.GetString ((JavaObject) args [0]);
					return uri;
				})
				.Method ("toString.()Ljava/lang/String;", (self, args) => self ["uri"]);
		}
	}
}
