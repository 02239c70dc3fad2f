using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace StationUtility
{
    /// <summary>
    /// JSON text to and from objects, on Newtonsoft.Json.
    /// </summary>
    public class JsonManage
    {
        public static string objectToJson(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        /// <summary>
        /// Accepts JSON text, a parsed JToken (a message's data) or any other object, which is
        /// converted through its JSON form.
        /// </summary>
        public static T JsonToObject<T>(object json)
        {
            if (json == null) return default(T);
            if (json is JValue value && value.Type == JTokenType.String) json = (string)value;
            if (json is T same) return same;
            if (json is string text) return JsonConvert.DeserializeObject<T>(text);
            if (json is JToken token) return token.ToObject<T>();
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(json));
        }
    }
}
