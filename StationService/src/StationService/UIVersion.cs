/*
 * Checks the update server for a newer station build and hands the update over to
 * StationAutoUpdate.exe. CheckVersion fetches the latest version record for a station type. When
 * that record is newer than StationUIVersion, it compares the size of each listed file already in
 * the working directory with the size in the record. CallUpdate passes on the values CheckVersion
 * stored, so it should run after it.
 */
using StationUtility;
using StationUtility.Config;
using StationUtility.DataPack.Update;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace StationService
{
    public class UIVersion
    {

        public static string StationUIMainVersion;
        public static string StationUIVersion;
        public static string StationResources;
        public static string StationService;
        public static string StationSession;
        public static string StationUtility;
        public static string StationView;
        public static string StationType;
        public static string RemoteVersion;
        public static string MainUrl;

       
              
        public static UpdateVersion updateVersion;

        private static Dictionary<string, long> _versions = new Dictionary<string, long>();

        public static void CallUpdate(string callBackExe)
        {
            string fileName = "StationAutoUpdate.exe";

          
            List<string> list = new List<string>();
            list.Add(MainUrl);
            // RemoteVersion is the raw JSON text from the server, not just the number; the list
            // order is the order in which the values reach ProcessUtils.CallUpdate.
            list.Add(RemoteVersion);
            list.Add(StationUIVersion);
            list.Add(callBackExe);
            list.Add(StationType);
            ProcessUtils.CallUpdate(fileName, list);

        }

        public static bool CheckVersion(string type)
        {
            try
            {
                StationType = type;
                MainUrl = string.Format("http://{0}", SystemConfig.UpdateServer);

                string api = string.Format("{0}/updateversion/lastVersion?type={1}", MainUrl,type);

                RemoteVersion = HttpCommon.GetHttpApi(api);


                if (RemoteVersion != null)
                {
                    updateVersion = JsonManage.JsonToObject<UpdateVersion>(RemoteVersion);


                    // Both versions must parse as long. With remote 105 and local 104 the file
                    // checks run, while an equal or older remote version skips them.
                    long remote = long.Parse(updateVersion.Version);
                    long local = long.Parse(StationUIVersion);
                    if (remote > local)
                    {
                        string str = Environment.CurrentDirectory;
                        foreach (var item in updateVersion.Items)
                        {
                            if (!item.FileName.Equals("update.txt"))
                            {
                                _versions[item.FileName] = item.FileSize;
                                string from = string.Format("{0}/{1}", str, item.FileName);

                                FileInfo info = new FileInfo(from);

                                // Files missing locally are skipped. Only an existing file whose
                                // length differs, for example 2048 bytes against 4096 in the
                                // record, logs and returns false.
                                if (info.Exists)
                                {
                                    if (info.Length != item.FileSize)
                                    {
                                        Logs.WriteLog(info.FullName + ":" + info.Length+"["+item.FileSize+"]");

                                        return false;
                                    }
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception)
            {

            }
            // Also reached when the server returns null or any step throws, so true does not mean
            // the check ran.
            return true;
        }





    }
}
