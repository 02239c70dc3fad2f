using StationUtility.DataPack;
using System;
using System.Collections.Generic;

namespace StationService
{
    public class UIMessage
    {

        private Dictionary<MessageType, Dictionary<string, Action<MessageResult>>> _eventList;

        public UIMessage()
        {
            _eventList = new Dictionary<MessageType, Dictionary<string, Action<MessageResult>>>();
        }

        public void Registers(MessageType type, Action<MessageResult> action)
        {
            if (_eventList.TryGetValue(type, out Dictionary<string, Action<MessageResult>> typeActList))
            {
                typeActList.Remove(action.ToString());
                typeActList.Add(action.ToString(), action);
            }
            else
            {
                typeActList = new Dictionary<string, Action<MessageResult>>();
                typeActList.Add(action.ToString(), action);
                _eventList.Add(type, typeActList);
            }
        }


        public void Execution(MessageResult result)
        {
            Action<MessageResult> eventAct = null;
            if (_eventList.TryGetValue(result.messageType, out Dictionary<string, Action<MessageResult>> actList))
            {
                foreach (var a in actList.Values)
                {
                    a(result);
                }
            }
        }
    }


}
