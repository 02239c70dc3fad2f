/*
 * Reply to a device application: a numeric result code and a description.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Login
{
    public class DeviceApplyResult
    {
        public int ResultCode { get; set; }
        public string Desc { get; set; }
    }
}
