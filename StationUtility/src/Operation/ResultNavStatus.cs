/*
 * Reply pairing a status string with the name of a page to navigate to.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Operation
{
    public class ResultNavStatus
    {
        public string Status { get; set; }
        public string NavPage { get; set; }
    }
}
