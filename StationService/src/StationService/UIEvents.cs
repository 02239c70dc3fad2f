/*
 * Dispatches incoming MessageResult objects to handlers by message type. Each type can have one
 * replaceable handler set by Register and any number of handlers added by Registers. Execution
 * calls the single handler first and then every listed one. Results whose result code is 403
 * bypass both and go only to the PACKET_STATUS_403 handler.
 */
using StationUtility;
using StationUtility.DataPack;
using System;
using System.Collections.Generic;

namespace StationService
{
    public class UIEvents
    {
        private Dictionary<MessageType, Action<MessageResult>> _events;
        private Dictionary<MessageType, Dictionary<Action<MessageResult>, Action<MessageResult>>> _eventList;

        public UIEvents()
        {
            _events = new Dictionary<MessageType, Action<MessageResult>>();
            _eventList = new Dictionary<MessageType, Dictionary<Action<MessageResult>, Action<MessageResult>>>();
        }

        public void Register(MessageType type, Action<MessageResult> action)
        {
            _events.Remove(type);
            _events.Add(type, action);
        }

        public void Registers(MessageType type, Action<MessageResult> action)
        {
            // Keyed by the delegate itself, so registering an equal delegate again (same method
            // and target) replaces it, and it is still called once per result.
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
            //全局 token 过期
            if (result.result == "403")
            {
                if (_events.TryGetValue(MessageType.PACKET_STATUS_403, out Action<MessageResult> act))
                {
                    act(result);
                }
            }
            else
            {
                if (result.messageType == MessageType.RECEIVE_DATA_FROM_BOT_SERVER || result.messageType == MessageType.RECEIVE_DATA_FROM_WMS)
                {
                    // Results forwarded from the bot server or WMS are converted with ToObject
                    // before lookup, so handlers are chosen by the converted result's messageType.
                    result = result.ToObject<MessageResult>();
                }
                Action<MessageResult> eventAct = null;

                if (_events.TryGetValue(result.messageType, out eventAct))
                {
                    eventAct(result);
                }
                if (_eventList.TryGetValue(result.messageType, out Dictionary<Action<MessageResult>, Action<MessageResult>> actList))
                {
                    // A handler that calls Registers for the type being dispatched changes this
                    // dictionary during the loop and makes the enumeration throw.
                    foreach (var a in actList.Values)
                    {
                        a(result);
                    }
                }
            }


        }
    }

}
