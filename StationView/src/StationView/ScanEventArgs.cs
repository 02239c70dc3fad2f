/*
 * Carries a scanned barcode string to event handlers as a read-only value that is set once in the
 * constructor.
 */
using System;

namespace StationView
{
    public class ScanEventArgs : EventArgs
    {
        private string barCode;
        public ScanEventArgs(string barCode)
        {
            this.barCode = barCode;
        }
        public string BarCode
        {
            get
            {
                return barCode;
            }
        }
    }
}
