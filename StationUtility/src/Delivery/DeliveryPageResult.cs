/*
 * Gives a paged list of VDelivery rows its own type by deriving from ListPage<VDelivery> and
 * adding no members.
 */
using StationUtility.DataPack.Base;
using StationUtility.DataPack.Delivery;
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Delivery
{
    public class DeliveryPageResult:ListPage<VDelivery>
    {
    }
}
