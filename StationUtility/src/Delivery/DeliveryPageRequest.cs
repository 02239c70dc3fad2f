/*
 * Builds the request for one page of delivery orders, filtered by status and type.
 */
using StationUtility.Config;
using System;
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Delivery
{
    public class DeliveryPageRequest
    {
        public DeliveryPageRequest(int page, string status,string type)
        {
            this.Page = page;
            this.Status = status;
            this.Type = type;
            // The station group is not a parameter: it is read from SystemConfig.GroupId when the
            // object is built, so a later change to that setting does not reach a request that
            // already exists.
            this.StationGroupid = SystemConfig.GroupId;
        }

        /// <summary>
        /// request 必须是int类型
        /// </summary>
        public int Page { get; set; }

        public string Status { get; set; }
        public string StationGroupid { get; set; }
        public string Type { get; set; }
    }
}
