/*
 * Three separate switches for account, barcode and QR code login.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.System
{
    public class DeviceRoleLogin
    {
        public bool accountLogin { get; set; }
        public bool barCodeLogin { get; set; }
        public bool qrCodeLogin { get; set; }
    }
}
