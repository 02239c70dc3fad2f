/*
 * Keeps a set of handlers for each message type, keyed by the delegate itself, and calls every one
 * of them when Execution gets a result of that type. Adding an equal delegate again replaces it,
 * so it still runs once per result. Types with no handlers are ignored.
 */
using StationUtility.DataPack;
using System;
using System.Collections.Generic;

namespace StationService
{
    public class UIMessage
    {

        private Dictionary<MessageType, Dictionary<Action<MessageResult>, Action<MessageResult>>> _eventList;

        public UIMessage()
        {
            _eventList = new Dictionary<MessageType, Dictionary<Action<MessageResult>, Action<MessageResult>>>();
        }

        public void Registers(MessageType type, Action<MessageResult> action)
        {
            if (_eventList.TryGetValue(type, out Dictionary<Action<MessageResult>, Action<MessageResult>> typeActList))
            {
                typeActList.Remove(action);
                typeActList.Add(action, action);
            }
            else
            {
                typeActList = new Dictionary<Action<MessageResult>, Action<MessageResult>>();
                typeActList.Add(action, action);
                _eventList.Add(type, typeActList);
            }
        }


        public void Execution(MessageResult result)
        {
            // Unlike UIEvents, there is no single-handler slot and no special path for 403
            // results.
            if (_eventList.TryGetValue(result.messageType, out Dictionary<Action<MessageResult>, Action<MessageResult>> actList))
            {
                foreach (var a in actList.Values)
                {
                    a(result);
                }
            }
        }
    }


}
