/*
 * Holds station settings received as WmsConfig key/value pairs and exposes them through getter
 * methods. LoadConfig uses reflection to copy each value into the static property of the same
 * name. A setting reaches the code only if a property here is named exactly like its ConfigKey.
 * Properties keep their defaults (false, null or 0) until LoadConfig sets them, and a later call
 * overwrites only the keys it contains.
 */
using StationUtility.Config;
using StationUtility.DataPack.System;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace StationService
{
    public class UISystem
    {


        /// <summary>
        /// 系统设置
        /// </summary>
        /// <param name="configs"></param>
        public static void LoadConfig(List<WmsConfig> configs)
        {
            Dictionary<string, string> configList = new Dictionary<string, string>();

            foreach (var config in configs)
            {
                // Add throws ArgumentException on a repeated ConfigKey, which stops loading before
                // any property is set.
                configList.Add(config.ConfigKey, config.ConfigValue);
            }

            // DeclaredProperties includes the internal static properties below, so the property
            // names act as the list of accepted keys; the lookups are case-sensitive.
            IEnumerable<PropertyInfo> propertyInfos = typeof(UISystem).GetTypeInfo().DeclaredProperties;

            foreach (var propertyInfo in propertyInfos)
            {
                string key = propertyInfo.Name;

                if (configList.TryGetValue(key, out string value))
                {
                    if (propertyInfo.PropertyType == typeof(bool))
                    {
                        // The target argument is ignored for static properties. bool.Parse accepts
                        // only true or false in any letter case, and int.Parse needs a plain
                        // integer. A bad value throws and stops loading, so any property not yet
                        // reached keeps its old value.
                        propertyInfo.SetValue(key, bool.Parse(value));
                    }
                    else if (propertyInfo.PropertyType == typeof(string))
                    {
                        propertyInfo.SetValue(key, value);
                    }
                    else if (propertyInfo.PropertyType == typeof(int))
                    {
                        propertyInfo.SetValue(key, int.Parse(value));
                    }

                }

            }

        }

        internal static bool IS_SHOW_DELIVERY_LIST_PAGE { get; set; }
        internal static bool IS_SHOW_RECEIVE_LIST_PAGE { get; set; }


        /// <summary>
        /// Raw text that GetEnterQty parses.
        /// </summary>
        internal static string ENTER_QTY { get; set; }


        internal static string CYCLE_COUNT_LIST_PAGE { get; set; }

        internal static bool IS_SHOW_CYCLE_COUNT_LIST_PAGE { get; set; }



        internal static int STATION_UI_CHANGE_WMS_SERVER_STATION_GROUP_ID { get; set; }


        internal static int IS_STATION_UI_DEBUG { get; set; }


        internal static int RECEIVE_NEW_EMPTY_POD { get; set; }

        internal static int DELIVERY_OPERATION_BOT_STATUS_BIN { get; set; }

        internal static int DELIVERY_AUTO_CREATE_BIN { get; set; }

        internal static int DELIVERY_FIRST_SCAN_TYPE { get; set; }

        internal static int RECEIVE_FIRST_SCAN_TYPE { get; set; }
        internal static int CYCLE_FIRST_SCAN_TYPE { get; set; }

        public static int GetWmsSimlation()
        {
            return WMS_SIMULATION;
        }

        public static int GetStationUIBotErrorNumOfTimes()
        {
            return STATION_UI_BOT_ERROR_NOTIFY_NUM_OF_TIMES;
        }
        public static int GetStationUIBotErrorNumOfTimesTime()
        {
            return STATION_UI_BOT_ERROR_NOTIFY_NUM_OF_TIMES_TIME;
        }
        /// <summary>
        /// The only setter here apart from LoadConfig; a later LoadConfig with this key overwrites
        /// the value.
        /// </summary>
        public static void setProdBasicTypesOfRack(int value)
        {
            PROD_BASIC_TYPES_OF_RACK = value;
        }

        public static int GetProdBasicTypesOfRack()
        {
            return PROD_BASIC_TYPES_OF_RACK;
        }

        internal static int PROD_BASIC_TYPES_OF_RACK { get; set; }
        internal static int STATION_UI_BOT_ERROR_NOTIFY_NUM_OF_TIMES { get; set; }
        internal static int STATION_UI_BOT_ERROR_NOTIFY_NUM_OF_TIMES_TIME { get; set; }

        internal static int WMS_SIMULATION { get; set; }

        internal static int DELIVERY_PALLET_ODD_NUMBER_LEFT { get; set; }




        public static List<int> GetEnterQty()
        {
            List<int> list = new List<int>();




            // ENTER_QTY must hold integers separated by '|': for example 1|5|10 gives [1, 5, 10].
            // An unloaded null value or a non-numeric segment throws.
            string[] strqty = ENTER_QTY.Split('|');

            for (int i = 0; i < strqty.Length; i++)
            {
                list.Add(int.Parse(strqty[i]));
            }

            return list;

        }

        public static bool IsShowCycleCountListPage()
        {
            return IS_SHOW_CYCLE_COUNT_LIST_PAGE;
        }

        internal static bool IS_SHOW_SCAN_NO { get; set; }
        public static bool IsDebug()
        {
            // 0 forces debug off and 1 forces it on; any other value defers to an attached
            // debugger or SystemConfig.Debug.
            if (IS_STATION_UI_DEBUG == 0)
                return false;
            else if (IS_STATION_UI_DEBUG == 1)
                return true;
            else
                return System.Diagnostics.Debugger.IsAttached || SystemConfig.Debug;

        }

        public static bool IsShowScanNo()
        {
            return IS_SHOW_SCAN_NO;
        }

        public static bool IsShowDeliveryListPage()
        {
            return IS_SHOW_DELIVERY_LIST_PAGE;
        }

        public static bool IsShowReceiveListPage()
        {
            return IS_SHOW_RECEIVE_LIST_PAGE;
        }

        /// <summary>
        /// Returns the raw setting, which can be 0, 1 or another value, rather than the result of
        /// IsDebug.
        /// </summary>
        public static int IsStationDebug()
        {
            return IS_STATION_UI_DEBUG;
        }

        /// <summary>
        /// Returns the integer setting unchanged; callers decide what a non-zero value means.
        /// </summary>
        public static int IsCanChangeWmsServer()
        {
            return STATION_UI_CHANGE_WMS_SERVER_STATION_GROUP_ID;
        }

        public static int ReceiveNewEmptyPod()
        {
            return RECEIVE_NEW_EMPTY_POD;
        }

        public static int DeliveryAutoCreateBin()
        {
            return DELIVERY_AUTO_CREATE_BIN;
        }

        public static bool IsDeliveryAutoCreateBin()
        {
            // Only the value 1 counts as enabled here, so 2 or -1 give false.
            return DELIVERY_AUTO_CREATE_BIN == 1;
        }

        public static int DeliveryFirstScanType()
        {
            return DELIVERY_FIRST_SCAN_TYPE;
        }
        public static int ReceiveFirstScanType()
        {
            return RECEIVE_FIRST_SCAN_TYPE;
        }
        public static int CycleFirstScanType()
        {
            return CYCLE_FIRST_SCAN_TYPE;
        }

        public static int DeliveryOperationBotStatusBin()
        {
            return DELIVERY_OPERATION_BOT_STATUS_BIN;
        }

        public static int DeliveryPalletOddNumberLeft()
        {
            // Read by UIService.GetDeliveryPalletOddNumberLeft, where any value above 0 counts as
            // set.
            return DELIVERY_PALLET_ODD_NUMBER_LEFT;
        }  
    }
}
