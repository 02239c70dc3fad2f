/*
 * One layer of a pod layout with its height and the PodLocationItem cells on it;
 * PodLayout.RowItems holds these, so a pod side is a list of rows of cells.
 */
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Operation
{
    public class PodRowItem
    {
        /// <summary>
        /// 层号
        /// </summary>
        public int Layer { get; set; }
        /// <summary>
        /// 层高
        /// </summary>
        public int High { get; set; }
        /// <summary>
        /// 同层的货位
        /// </summary>
        public List<PodLocationItem> PodLocationItems { get; set; }

    }
}
