using StationResources;

namespace StationView.Delivery
{
    /// <summary>
    /// Modeless dialog used when the server creates bins itself: the new-bin dialog's order, status,
    /// bin to remove and new bin position, with the complete-bin texts and only its CLOSE button.
    /// </summary>
    public class ScanCompleteBin : ScanNewBinEdit
    {
        public ScanCompleteBin() : base(LanguageKey.OPERATION_COMPLETE_BIN_STATUS, LanguageKey.OPERATION_NEW_BIN_AT_POSITION, false)
        {
            Name = "ScanCompleteBin";
            Text = "COMPLETE BIN";
        }
    }
}
