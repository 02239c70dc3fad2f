/*
 * Wraps a single status string reported when an operation completes.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Operation
{
    public class OperationCompleteStatus
    {
        public string Status { get; set; }
    }
}
