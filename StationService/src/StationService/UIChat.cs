/*
 * Holds received chat items in a shared static list together with a shared integer index.
 */
using StationUtility.DataPack.Im;
using System.Collections.Generic;

namespace StationService
{
    public class UIChat
    {
        public static List<ImItem> ReceiveMessages = new List<ImItem>();
        public static int IMIndex { get; set; }
    }
}
