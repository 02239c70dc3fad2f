/*
 * One pick type with an id and a color string; ToString returns PickType, so anything that formats
 * the object shows the type name.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.System
{
    public class PickTypes
    {
        public int Id { get; set; }
        public string PickType { get; set; }
        public string Color { get; set; }

        public override string ToString()=> PickType;
        
    }
}
