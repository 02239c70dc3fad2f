using Newtonsoft.Json;
using System.Collections.Generic;

namespace StationUtility.DataPack
{
    /// <summary>
    /// A message received over the WebSocket. result "403" means the token has expired; data is
    /// the payload (a JToken once deserialized).
    /// </summary>
    public class MessageResult
    {
        public MessageType messageType { get; set; }
        public string msgId { get; set; }
        public string token { get; set; }
        public string result { get; set; }
        public object data { get; set; }

        /// <summary>
        /// data converted to T.
        /// </summary>
        public T ToObject<T>()
        {
            return JsonManage.JsonToObject<T>(data);
        }

        /// <summary>
        /// data converted to a list of T.
        /// </summary>
        public List<T> ToList<T>()
        {
            return JsonManage.JsonToObject<List<T>>(data);
        }
    }
}
