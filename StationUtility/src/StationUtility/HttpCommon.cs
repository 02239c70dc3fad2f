using System;
using System.Net;
using System.Text;

namespace StationUtility
{
    public class HttpCommon
    {
        /// <summary>
        /// HTTP GET; returns the response body, or null when the request fails.
        /// </summary>
        public static string GetHttpApi(string url)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    return client.DownloadString(url);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
