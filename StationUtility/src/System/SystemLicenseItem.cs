/*
 * License details: company name, version, system UUID, start and expiry dates as strings, license
 * type, product id and the list of authorized APIs.
 */
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.System
{
    public class SystemLicenseItem
    {
        public string companyName { get; set; }
        public string version { get; set; }
        public string systemUUID { get; set; }
        public string expireDate { get; set; }
        public List<string> authorizedAPIs { get; set; }
        public string licenseType { get; set; }
        public string productId { get; set; }
        public string startDate { get; set; }
    }
}
