namespace StationResources
{
    /// <summary>
    /// Holds a build time stamp as plain text.
    /// </summary>
    public class SystemCompile
    {
        /// <summary>
        ///  system version flag time
        /// </summary>
        public static readonly string CompileTime = "2026/02/16 周一 16:20:50.70";
    }
}
