/*
 * One row of the delivery order list that DeliveryPageResult pages: request and order numbers,
 * account and station group, priority, status strings, and totals of products and quantity. Dates
 * and times stay strings.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Delivery
{
    public class VDelivery
    {
        public string RequestOrderNo { get; set; }
        public string RequestNo { get; set; }
        public string OrderNumber { get; set; }
        public string OrderDate { get; set; }
        public string AccountNumber { get; set; }
        public string StationGroupid { get; set; }
        public int Priority { get; set; }
        public string CreateTime { get; set; }
        public string Status { get; set; }
        public int Products { get; set; }
        public int Qty { get; set; }
        public string OrderStatus { get; set; }
    }
}
