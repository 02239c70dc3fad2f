/*
 * Display setting for one table column: its flag type, caption and field, order, an integer show
 * flag and width.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.System
{
    public class ColumnConfig
    {
        public int Id { get; set; }
        public string FlagType { get; set; }
        public string CaptionName { get; set; }
        public string FieldName { get; set; }
        public int Sequence { get; set; }
        public int ColumnShow { get; set; }
        public int ColumnWidth { get; set; }
    }
}
