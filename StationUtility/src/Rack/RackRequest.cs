/*
 * Names a rack and a rack face, both as strings.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Rack
{
    public class RackRequest
    {
        public string RackId { get; set; }
        public string Rackface { get; set; }

    }
}
