namespace StationUI {
    public class SystemCompile  {
        /// <summary>
        /// Holds a build-time stamp as a literal string; readonly, so callers can read it but not
        /// reassign it.
        /// </summary>
        public static readonly string CompileTime = "2026/02/16 周一 16:20:58.04";
    }
}
