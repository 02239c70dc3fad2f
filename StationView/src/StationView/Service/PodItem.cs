namespace StationView.Service
{
    /// <summary>
    /// One box position read from a box barcode by CommonCS.BarCodeToPod: pod, pod side, layer
    /// and box.
    /// </summary>
    public class PodItem
    {
        public int PodId { get; set; }
        public int PodSide { get; set; }
        public int Layer { get; set; }
        public int BoxId { get; set; }
    }
}
