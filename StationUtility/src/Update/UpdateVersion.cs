using System.Collections.Generic;

namespace StationUtility.DataPack.Update
{
    /// <summary>
    /// The update server's latest version and the files that make it up.
    /// </summary>
    public class UpdateVersion
    {
        public string Version { get; set; }
        public List<UpdateItem> Items { get; set; }
    }
}
