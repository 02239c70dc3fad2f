/*
 * Reads hardware and network identifiers from Windows Management Instrumentation through
 * System.Management queries. Each method runs one WQL query, takes a property from the first
 * matching instance and stops. The searcher and the result collection are disposed when the method
 * ends. Any exception is swallowed and the method returns whatever temp held, usually an empty
 * string, so callers cannot tell a failure from a machine that reports nothing.
 */
using System.Management;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace StationService
{
    public  class UHardWare
    {
        /// <summary>
        /// 获取cpu序列号
        /// </summary>
        /// <returns></returns>
        public static string GetCpuId()
        {
            string temp = "";
            try
            {
                using ManagementObjectSearcher mos = new ManagementObjectSearcher("Select * From Win32_Processor");
                using ManagementObjectCollection moc = mos.Get();
                foreach (ManagementObject mo in moc)
                {
                    // Only the first processor is read; a missing ProcessorId makes ToString
                    // throw, which the catch turns into an empty result.
                    temp = mo.Properties["ProcessorId"].Value.ToString();
                    break;
                }
            }
            catch { }
            return temp;
        }

        /// <summary>
        ///获取硬盘序列号
        /// </summary>
        /// <returns></returns>
        public static string GetDiskSerialNumber()
        {
            string temp = "";
            try
            {
                //电脑类
                using ManagementObjectSearcher mos = new ManagementObjectSearcher("Select * From Win32_DiskDrive");
                //硬盘集合
                using ManagementObjectCollection moc = mos.Get();
                foreach (ManagementObject mo in moc)
                {
                    // The cast keeps a null SerialNumber as null, so this method can return null
                    // rather than an empty string; only the first disk drive is read.
                    temp = (string)mo.Properties["SerialNumber"].Value;
                    break;
                }
            }
            catch { }
            return temp;
        }

        /// <summary>
        ///获取硬盘型号
        /// </summary>
        /// <returns></returns>
        public static string GetDiskModelNumber()
        {
            string temp = "";
            try
            {
                //电脑类
                using ManagementObjectSearcher mos = new ManagementObjectSearcher("Select * From Win32_DiskDrive");
                //硬盘集合
                using ManagementObjectCollection moc = mos.Get();
                foreach (ManagementObject mo in moc)
                {
                    // Same first-drive rule as the serial number: a null Model is returned as
                    // null.
                    temp = (string)mo.Properties["Model"].Value;
                    break;
                }
            }
            catch { }
            return temp;
        }

        /// <summary>
        /// 获取网卡物理地址
        /// </summary>
        /// <returns></returns>
        public static string GetMacAddress()
        {
            string temp = "";
            try
            {
                //创建管理类MAC
                using ManagementObjectSearcher mos = new ManagementObjectSearcher("Select * From Win32_NetworkAdapterConfiguration");
                using ManagementObjectCollection moc = mos.Get();
                foreach (ManagementObject mo in moc)
                {
                    // Skips adapters without IP enabled, and the first one with it supplies the
                    // address. Unboxing a null IPEnabled throws, which ends the loop and returns
                    // an empty string.
                    if ((bool)mo["IPEnabled"])
                    {
                        //赋值保存
                        temp = mo["MacAddress"].ToString();
                        break;
                    }
                }
            }
            catch { }
            return temp;
        }

        /// <summary>
        /// 获取IP地址
        /// </summary>
        /// <returns></returns>
        public static string GetIpAddress()
        {
            string temp = "";
            try
            {
                //创建管理类
                using ManagementObjectSearcher mos = new ManagementObjectSearcher("Select * From Win32_NetworkAdapterConfiguration");
                //获取管理类集合
                using ManagementObjectCollection moc = mos.Get();
                foreach (ManagementObject mo in moc)
                {
                    if ((bool)mo["IPEnabled"])
                    {
                        //获取IP地址
                        System.Array temparr = (System.Array)(mo.Properties["IpAddress"].Value);
                        // Takes only the first entry of the adapter's address array, even when the
                        // adapter lists several.
                        temp = temparr.GetValue(0).ToString();
                        break;
                    }
                }
            }
            catch { }
            return temp;
        }




        /// <summary>
        ///获取bios编码
        /// </summary>
        /// <returns></returns>
        public static string GetBIOSSerialNumber()
        {
            string temp = "";
            try
            {
                //建立管理类
                using ManagementObjectSearcher mos = new ManagementObjectSearcher("Select * From Win32_BIOS");
                //循环遍历集合
                using ManagementObjectCollection moc = mos.Get();
                foreach (ManagementObject mo in moc)
                {
                    //取得BIOS序列号
                    temp = mo.GetPropertyValue("SerialNumber").ToString().Trim();
                    break;
                }
            }
            catch { }
            return temp;
        }


    }
}
