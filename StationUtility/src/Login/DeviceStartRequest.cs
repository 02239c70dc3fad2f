/*
 * Request that starts a device session; the parameterless constructor fills DeviceId from
 * SystemManage.GetHardId(), the other takes it as given, and ClientIp is left to the caller.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Login
{
    public class DeviceStartRequest
    {
        public DeviceStartRequest()
        {
            DeviceId = SystemManage.GetHardId();
        }

        public DeviceStartRequest(string deviceId)
        {
           DeviceId = deviceId;
        }

        public string DeviceId { get; set; }
        public string ClientIp { get; set; }
    }
}
