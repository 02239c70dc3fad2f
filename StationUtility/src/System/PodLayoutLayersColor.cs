/*
 * Color setting for a pod layout, keyed by number of layers and ModelId, stored as three integer
 * channels with a status and update time.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.System
{
    public class PodLayoutLayersColor
    {
        public int Id { get; set; }
        public int Layers { get; set; }
        public int ColorR { get; set; }
        public int ColorG { get; set; }
        public int ColorB { get; set; }
        public int ModelId { get; set; }
        public int Status { get; set; }
        public string UpdateTime { get; set; }
    }
}
