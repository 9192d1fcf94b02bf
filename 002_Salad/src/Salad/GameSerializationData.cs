/*
 * Packs the two global settings objects held by AppSettingsManager into one JSON document and
 * restores them from it. Both directions write or read full type names for every object. On
 * reading, a binder rejects any named type outside an allowed set. Every failure is swallowed:
 * restoring leaves the current settings untouched, and saving returns null.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

using Microsoft.Xna.Framework;

using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Salad
{
    [DataContract]
    public class GameSerializationData
    {
        /// <summary>
        /// Json.NET honours DataMember on these private fields, so they are serialized even though
        /// nothing outside the class can see them.
        /// </summary>
        [DataMember]
        private SaladSettings SaladSettings;

        [DataMember]
        private AppSettings AppSettings;

        /// <summary>
        /// The constructor is private so instances are made only by this class and by Json.NET,
        /// which falls back to a non-public default constructor.
        /// </summary>
        private GameSerializationData()
        {
        }

        /// <summary>
        /// Lets type names in settings JSON resolve only to this assembly, MonoGame types,
        /// primitives, enums, object, a few value types, and arrays or collection generics of these.
        /// </summary>
        private sealed class SettingsTypeBinder : DefaultSerializationBinder
        {
            /// <summary>
            /// The base binder resolves the name first. Anything that fails IsSettingsType throws,
            /// and the catch in DeserializeFromStringAndRestoreToGame absorbs that, so the stored
            /// settings are ignored.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = base.BindToType(assemblyName, typeName);
                if (!IsSettingsType(type))
                {
                    throw new JsonSerializationException("Unexpected type in settings data: " + typeName);
                }
                return type;
            }

            private static bool IsSettingsType(Type type)
            {
                if (type == null) return false;
                // Arrays are judged by their element type, recursively, so int[][] is accepted
                // through int.
                if (type.IsArray) return IsSettingsType(type.GetElementType());
                if (type.IsGenericType)
                {
                    Type definition = type.GetGenericTypeDefinition();
                    bool knownDefinition = definition == typeof(Nullable<>)
                        || definition.Assembly == typeof(GameSerializationData).Assembly
                        || (definition.Namespace != null && definition.Namespace.StartsWith("System.Collections", StringComparison.Ordinal));
                    // Generic types need both an allowed definition and all allowed type
                    // arguments. For example, List<Color> passes, while a dictionary whose value
                    // type is Uri fails on the argument.
                    return knownDefinition && type.GetGenericArguments().All(IsSettingsType);
                }
                // Non-generic types pass if they come from this assembly or the MonoGame assembly
                // that defines Color, or if they are one of the listed built-in kinds.
                return type.Assembly == typeof(GameSerializationData).Assembly
                    || type.Assembly == typeof(Color).Assembly
                    || type.IsPrimitive
                    || type.IsEnum
                    || type == typeof(string)
                    || type == typeof(object)
                    || type == typeof(decimal)
                    || type == typeof(DateTime)
                    || type == typeof(DateTimeOffset)
                    || type == typeof(TimeSpan)
                    || type == typeof(Guid);
            }
        }
        
        public static void DeserializeFromStringAndRestoreToGame(string s)
        {
            try
            {
                // Replace makes Json.NET assign newly built collections and objects instead of
                // merging into ones created by constructors.
                var result = JsonConvert.DeserializeObject<GameSerializationData>(s, new JsonSerializerSettings
                {
                    TypeNameHandling = TypeNameHandling.All,
                    ObjectCreationHandling = ObjectCreationHandling.Replace,
                    SerializationBinder = new SettingsTypeBinder(),
                });
                // Both parts must be present before either is installed, so a half-filled document
                // changes nothing.
                if (result.AppSettings != null && result.SaladSettings != null)
                {
                    AppSettingsManager.AppSettings = result.AppSettings;
                    AppSettingsManager.SaladSettings = result.SaladSettings;
                    // OnDeserialized runs only after both managers' fields have been replaced.
                    AppSettingsManager.AppSettings.OnDeserialized();
                }
            }
            catch
            {
                // Likely caused by file corruption!
            }
        }

        public static string SerializeToString()
        {
            try
            {
                // Null is returned when either settings object is missing or when serialization
                // throws.
                if (AppSettingsManager.AppSettings != null && AppSettingsManager.SaladSettings != null)
                {
                    // The type names written here are what the binder checks when the document is
                    // read back.
                    return JsonConvert.SerializeObject(new GameSerializationData { SaladSettings = AppSettingsManager.SaladSettings, AppSettings = AppSettingsManager.AppSettings, }, new JsonSerializerSettings
                    {
                        TypeNameHandling = TypeNameHandling.All,
                        ObjectCreationHandling = ObjectCreationHandling.Replace,
                    });
                }
            }
            catch
            {
            }

            return null;
        }
    }
}
