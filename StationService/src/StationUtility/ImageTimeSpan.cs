using System;
using System.IO;
using System.Net;
using System.Threading;

namespace StationUtility
{
    /// <summary>
    /// Downloads an image on a worker thread and raises ApiResultEvent with its bytes, or
    /// ApiErrorEvent with the error text, from that thread.
    /// </summary>
    public class ImageTimeSpan
    {
        public event Action<Stream> ApiResultEvent;

        public event Action<string> ApiErrorEvent;

        public void Start(string url)
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback(Download), url);
        }

        private void Download(object state)
        {
            try
            {
                MemoryStream stream;
                try
                {
                    using (WebClient client = new WebClient())
                    {
                        stream = new MemoryStream(client.DownloadData(state.ToString()));
                    }
                }
                catch (Exception e)
                {
                    if (ApiErrorEvent != null) ApiErrorEvent(e.Message);
                    return;
                }
                if (ApiResultEvent != null) ApiResultEvent(stream);
            }
            catch (Exception e)
            {
                // A handler failing on this worker thread (its screen closed meanwhile) ends this download only.
                Logs.WriteLog(e.ToString());
            }
        }
    }
}
