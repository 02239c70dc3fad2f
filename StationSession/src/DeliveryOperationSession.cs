namespace StationSession
{
    /// <summary>
    /// Static, so one putaway barcode is shared process-wide.
    /// </summary>
    public class DeliveryOperationSession
    {
        public static string PutawayBarcode;
    }
}
