// Stand-in for the static SimpleJson class of the SimpleJson copy bundled with the Pomelo .NET client.
// The JSON text is written and read by the framework's System.Text.Json.
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace SimpleJson
{
    public static class SimpleJson
    {
        private static readonly JsonSerializerOptions WriteOptions = new JsonSerializerOptions
        {
            IncludeFields = true,
            Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
        };

        /// <summary>
        /// JSON text of a value: dictionaries become objects, lists and arrays become arrays, other
        /// objects are written with their public properties and fields.
        /// </summary>
        public static string SerializeObject(object json)
        {
            if (json == null)
            {
                return "null";
            }
            return JsonSerializer.Serialize(json, json.GetType(), WriteOptions);
        }

        /// <summary>
        /// Parses JSON text into JsonObject (objects), List&lt;object&gt; (arrays), long (whole numbers),
        /// double (other numbers), string, bool or null.
        /// </summary>
        public static object DeserializeObject(string json)
        {
            using (JsonDocument doc = JsonDocument.Parse(json))
            {
                return ToValue(doc.RootElement);
            }
        }

        private static object ToValue(JsonElement element)
        {
            switch (element.ValueKind)
            {
                case JsonValueKind.Object:
                    JsonObject obj = new JsonObject();
                    foreach (JsonProperty property in element.EnumerateObject())
                    {
                        obj[property.Name] = ToValue(property.Value);
                    }
                    return obj;
                case JsonValueKind.Array:
                    List<object> list = new List<object>();
                    foreach (JsonElement item in element.EnumerateArray())
                    {
                        list.Add(ToValue(item));
                    }
                    return list;
                case JsonValueKind.String:
                    return element.GetString();
                case JsonValueKind.Number:
                    long whole;
                    if (element.TryGetInt64(out whole))
                    {
                        return whole;
                    }
                    return element.GetDouble();
                case JsonValueKind.True:
                    return true;
                case JsonValueKind.False:
                    return false;
                default:
                    return null;
            }
        }
    }
}
