/*
 * Static wrappers over Newtonsoft.Json's JObject, JArray and JToken for writing and reading keyed
 * values. The Add methods assign by key and replace any existing value. The plain Read methods
 * index by key and cast, so a missing key gives null, and a token of the wrong type raises the
 * cast's exception. ReadNullableStringFromJsonObject and ReadIntFromJsonObject instead turn a
 * missing key into null or 0.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Salad
{
    public class SaladJsonHelpers
    {
        public static JObject ParseToObject(string jsonString)
        {
            return JObject.Parse(jsonString);
        }

        /// <summary>
        /// A null value leaves the key absent rather than writing a JSON null;
        /// ReadNullableStringFromJsonObject reads an absent key back as null.
        /// </summary>
        public static void AddNullableStringToJsonObject(JObject obj, string key, string value)
        {
            if (value != null)
            {
                obj[key] = value;
            }
        }

        public static void AddIntToJsonObject(JObject obj, string key, int value)
        {
            obj[key] = value;
        }

        public static void AddFloatToJsonObject(JObject obj, string key, float value)
        {
            obj[key] = value;
        }

        public static JToken ReadJsonValue(JObject obj, string key)
        {
            return obj[key];
        }

        public static string ReadStringFromValue(JToken val)
        {
            return val.ToString();
        }

        public static void AddStringToArray(JArray jsonArray, string val)
        {
            jsonArray.Add(val);
        }

        public static JObject ReadObjectFromValue(JToken val)
        {
            return (JObject)val;
        }

        public static JObject ReadObjectFromJson(JObject val, string key)
        {
            return (JObject)val[key];
        }

        public static JArray ReadArray(JObject value, string key)
        {
            return (JArray)value[key];
        }

        /// <summary>
        /// Each element goes through JToken's explicit double conversion, so an integer entry such
        /// as 3 becomes 3.0.
        /// </summary>
        public static double[] ConvertJsonArrayToDoubleArray(JObject obj, string arrayKey)
        {
            JArray jsonArray = ReadArray(obj, arrayKey);
            double[] array = new double[jsonArray.Count];
            for (int i = 0; i < jsonArray.Count; i++)
            {
                array[i] = (double)jsonArray[i];
            }
            return array;
        }

        public static string ReadNullableStringFromJsonObject(JObject obj, string key)
        {
            if (!obj.ContainsKey(key))
            {
                return null;
            }
            else
            {
                // A present key always holds a token; a JSON null is a token of type Null.
                return obj[key].Type == JTokenType.Null ? null : obj[key].ToString();
            }
        }

        /// <summary>
        /// A missing key reads as 0, so a result of 0 does not tell an absent key from a stored
        /// zero.
        /// </summary>
        public static int ReadIntFromJsonObject(JObject obj, string key)
        {
            if (!obj.ContainsKey(key))
            {
                return 0;
            }
            else
            {
                return (int)obj[key];
            }
        }
    }
}
