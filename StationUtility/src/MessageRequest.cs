using StationUtility.Config;
using System;

namespace StationUtility.DataPack
{
    /// <summary>
    /// A message sent over the WebSocket. Every new request gets a new GUID msgId and the current
    /// token; messageType holds the MessageType name.
    /// </summary>
    public class MessageRequest
    {
        public MessageRequest()
        {
            msgId = Guid.NewGuid().ToString();
            token = SystemConfig.Token;
        }

        public MessageRequest(MessageType type) : this()
        {
            messageType = type.ToString();
        }

        public MessageRequest(MessageType type, object data) : this(type)
        {
            this.data = data;
        }

        public string messageType { get; set; }
        public string msgId { get; set; }
        public string token { get; set; }
        public object data { get; set; }
    }
}
