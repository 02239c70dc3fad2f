using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace StationUtility
{
    public class SystemManage
    {
        private static string hardId;

        /// <summary>
        /// A stable id of this machine: a hash of its machine-id file, else of its first physical
        /// address, else of its name.
        /// </summary>
        public static string GetHardId()
        {
            // The id is computed once per process and then reused.
            if (hardId != null) return hardId;
            string source = null;
            try
            {
                // The file exists on Linux systems; elsewhere the network address is tried.
                if (File.Exists("/etc/machine-id")) source = File.ReadAllText("/etc/machine-id").Trim();
                // Loopback interfaces and all-zero addresses are skipped. The first remaining
                // interface in the order the system lists them is used.
                if (string.IsNullOrEmpty(source))
                    source = NetworkInterface.GetAllNetworkInterfaces()
                        .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                        .Select(n => n.GetPhysicalAddress().ToString())
                        .FirstOrDefault(a => a.Length > 0 && a.Any(c => c != '0'));
            }
            catch (Exception) { }
            // Errors reading the file or the interfaces fall through to the machine name.
            if (string.IsNullOrEmpty(source)) source = Environment.MachineName;
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(source));
                // Only the first 8 of the 16 hash bytes are kept. That gives 16 upper-case hex
                // characters with no dashes.
                hardId = BitConverter.ToString(hash, 0, 8).Replace("-", "");
            }
            return hardId;
        }
    }
}
