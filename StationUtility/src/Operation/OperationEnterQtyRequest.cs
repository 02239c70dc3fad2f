/*
 * Pairs a record id with an entered quantity, both set by property.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Operation
{
    public class OperationEnterQtyRequest
    {
        public int Id { get; set; }
        public int Qty { get; set; }
    }
}
