// Stand-in for System.Management.ManagementObjectSearcher (WMI queries). It answers the four
// classes UHardWare asks for from this machine's own files (/proc, /sys) and network interfaces;
// a value the machine does not expose is an empty string, any other class gives no instances.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string className;

        /// <summary>
        /// A query of the form "Select * From ClassName".
        /// </summary>
        public ManagementObjectSearcher(string queryString)
        {
            className = queryString.Trim().Split(' ').Last();
        }

        /// <summary>Holds nothing to release here.</summary>
        public void Dispose()
        {
        }

        public ManagementObjectCollection Get()
        {
            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
            switch (className.ToLowerInvariant())
            {
                case "win32_processor":
                    rows.Add(new Dictionary<string, object> { { "ProcessorId", ProcessorId() } });
                    break;
                case "win32_diskdrive":
                    foreach (string disk in Disks())
                    {
                        string serial = FirstFile(disk + "/device/serial", disk + "/serial");
                        if (serial == "") serial = UnitSerial(disk + "/device/vpd_pg80");
                        rows.Add(new Dictionary<string, object> { { "SerialNumber", serial }, { "Model", FirstFile(disk + "/device/model") } });
                    }
                    break;
                case "win32_networkadapterconfiguration":
                    foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
                    {
                        if (adapter.NetworkInterfaceType == NetworkInterfaceType.Loopback) continue;
                        string[] ips = adapter.GetIPProperties().UnicastAddresses.Select(a => a.Address)
                            .OrderBy(a => a.AddressFamily == AddressFamily.InterNetwork ? 0 : 1)
                            .Select(a => a.ToString()).ToArray();
                        rows.Add(new Dictionary<string, object>
                        {
                            { "IPEnabled", adapter.OperationalStatus == OperationalStatus.Up && ips.Length > 0 },
                            { "MacAddress", string.Join(":", adapter.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2"))) },
                            { "IpAddress", ips }
                        });
                    }
                    break;
                case "win32_bios":
                    rows.Add(new Dictionary<string, object> { { "SerialNumber", FirstFile("/sys/class/dmi/id/product_serial", "/proc/device-tree/serial-number") } });
                    break;
            }
            return new ManagementObjectCollection(rows.Select(r => new ManagementObject(r)).ToList());
        }

        /// <summary>
        /// x86: the CPUID signature and feature bits that Windows reports, rebuilt from
        /// /proc/cpuinfo; ARM: the main id register. Empty when neither is exposed.
        /// </summary>
        private static string ProcessorId()
        {
            string midr = FirstFile("/sys/devices/system/cpu/cpu0/regs/identification/midr_el1");
            if (midr != "") return midr.Replace("0x", "").ToUpperInvariant();

            Dictionary<string, string> cpu = new Dictionary<string, string>();
            foreach (string line in ReadLines("/proc/cpuinfo").TakeWhile(l => l.Trim() != ""))
            {
                string[] pair = line.Split(new[] { ':' }, 2);
                if (pair.Length == 2) cpu[pair[0].Trim()] = pair[1].Trim();
            }
            if (!cpu.ContainsKey("cpu family") || !cpu.ContainsKey("model") || !cpu.ContainsKey("stepping")) return "";
            int family = int.Parse(cpu["cpu family"]), model = int.Parse(cpu["model"]), stepping = int.Parse(cpu["stepping"]);
            int eax = stepping | (model & 0xF) << 4 | Math.Min(family, 15) << 8
                | (family == 6 || family >= 15 ? model >> 4 : 0) << 16 | Math.Max(family - 15, 0) << 20;
            string[] edxFlags = "fpu vme de pse tsc msr pae mce cx8 apic - sep mtrr pge mca cmov pat pse36 pn clflush - dts acpi mmx fxsr sse sse2 ss ht tm ia64 pbe".Split(' ');
            string[] flags = cpu.ContainsKey("flags") ? cpu["flags"].Split(' ') : new string[0];
            int edx = 0;
            for (int i = 0; i < edxFlags.Length; i++)
                if (flags.Contains(edxFlags[i])) edx |= 1 << i;
            return edx.ToString("X8") + eax.ToString("X8");
        }

        /// <summary>
        /// The physical disks under /sys/block, by name (no loop, ram, zram, device-mapper or
        /// optical devices).
        /// </summary>
        private static IEnumerable<string> Disks()
        {
            if (!Directory.Exists("/sys/block")) return new string[0];
            return Directory.GetDirectories("/sys/block")
                .Where(d => Directory.Exists(d + "/device") && !Path.GetFileName(d).StartsWith("sr"))
                .OrderBy(d => d, StringComparer.Ordinal);
        }

        /// <summary>
        /// The trimmed text of the first of these files that is readable and not blank, or "".
        /// </summary>
        private static string FirstFile(params string[] paths)
        {
            foreach (string path in paths)
            {
                string text = string.Join(" ", ReadLines(path)).Trim('\0', ' ', '\t');
                if (text != "") return text;
            }
            return "";
        }

        /// <summary>
        /// The unit serial number page of a SCSI or SATA disk: a 4-byte header, then the text.
        /// </summary>
        private static string UnitSerial(string path)
        {
            try
            {
                byte[] page = File.Exists(path) ? File.ReadAllBytes(path) : new byte[0];
                return page.Length > 4 ? System.Text.Encoding.ASCII.GetString(page, 4, page.Length - 4).Trim('\0', ' ') : "";
            }
            catch (Exception)
            {
                return "";
            }
        }

        private static string[] ReadLines(string path)
        {
            try
            {
                return File.Exists(path) ? File.ReadAllLines(path) : new string[0];
            }
            catch (Exception)
            {
                return new string[0];
            }
        }
    }
}
