/*
 * Wraps a single boolean in a reference type, set by the constructor; IsOperation is a public
 * field, so holders can still change it.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Delivery
{
    public class DeliveryOperationFlag
    {
        public bool IsOperation;

        public DeliveryOperationFlag(bool isOperation)
        {
            this.IsOperation = isOperation;
        }
    }
}
