using DevExpress.XtraReports.UI;
using StationLanguage;
using StationResources;
using StationUtility.DataPack.Delivery;
using System.Drawing;

namespace StationView.Delivery
{
    /// <summary>
    /// Putaway label printed when the bin is changed: the print data, the pallet, the account, the
    /// bin and the time.
    /// </summary>
    public class DeliveryPutawayType : XtraReport
    {
        public DeliveryPutawayType()
        {
            PageWidth = 400;
            PageHeight = 250;
            Font = new Font("Tahoma", 16F, FontStyle.Bold);
        }

        /// <summary>
        /// Replaces the label's lines with the given print job.
        /// </summary>
        public void SetBarCode(DeliveryPrint deliveryPrint)
        {
            Lines.Clear();
            Lines.Add(deliveryPrint.PrintData);
            Lines.Add(deliveryPrint.ChangeBinTimes);
            Lines.Add(MultiLanguage.GetFormat(LanguageKey.VA_ACCOUNT_NO, deliveryPrint.AccountNumber));
            Lines.Add($"{MultiLanguage.GetString(LanguageKey.BIN)}: {deliveryPrint.BinLocation}");
            Lines.Add(deliveryPrint.UpdateTime);
        }
    }
}
