/*
 * Layout of one pod side: its id, name, side and active flag, all as strings, and its rows, each a
 * PodRowItem holding that layer's locations.
 */
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Operation
{
    public class PodLayout
    {
        public string PodId { get; set; }
        public string PodName { get; set; }
        public string PodSide { get; set; }
        public string ActiveFlag { get; set; }
        public List<PodRowItem> RowItems { get; set; }
    }
}
