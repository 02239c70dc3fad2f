namespace StationSession
{
    /// <summary>
    /// Holds a fixed build-time string and is never computed at run time.
    /// </summary>
    public class SystemCompile
    {
        /// <summary>
        /// 编译时间
        /// </summary>
        public static readonly string CompileTime = "2025/10/02 周四 12:33:39.39";
    }
}
