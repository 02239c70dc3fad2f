namespace StationUtility.DataPack.Update
{
    /// <summary>
    /// One file of an update and its size in bytes.
    /// </summary>
    public class UpdateItem
    {
        public string FileName { get; set; }
        public long FileSize { get; set; }
    }
}
