/*
 * Holds one page of items of any type, with the current page number and totals.
 */
using System.Collections.Generic;

namespace StationUtility.DataPack.Base
{
    public class ListPage<T>
    {

        public List<T> Items { get; set; }
        public int CurrentPage { get; set; }
        public int Total { get; set; }
        public int TotalPage { get; set; }
    }
}
