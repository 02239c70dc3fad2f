/*
 * Runs HTTP GET requests on the thread pool and reports each outcome through events. GetUrl queues
 * the request and returns at once. The response text goes to ApiResultEvent and an exception
 * message goes to ApiErrorEvent, both raised on the pool thread.
 */
using StationUtility.DataPack;
using System;
using System.Net.Sockets;
using System.Threading;

namespace StationUtility
{
    public class HttpSynServer
    {
        private int index = 0;

        public event Action<string> ApiResultEvent;

        private void HttpClientAsync_ApiResultEvent(string obj)
        {
            if (ApiResultEvent != null)
            {
                ApiResultEvent(obj);
            }
        }
        private void HttpClientAsync_ApiRemoteErrEvent(string obj)
        {
            if (ApiErrorEvent != null)
            {
                ApiErrorEvent(obj);
            }
        }

        public event Action<string> ApiErrorEvent;

        public void GetUrl(string url)
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback(ThreadProcSafe), url);
        }

        private void ThreadProcSafe(object state)
        {
            if (state == null) return;
            try
            {

                string httpApi = HttpCommon.GetHttpApi(state.ToString());

                // A null response raises neither event, so callers get no signal for it.
                if (httpApi != null) this.HttpClientAsync_ApiResultEvent(httpApi);
            }
            catch (Exception e)
            {
                this.HttpClientAsync_ApiRemoteErrEvent(e.Message);
            }
        }
    }
}
