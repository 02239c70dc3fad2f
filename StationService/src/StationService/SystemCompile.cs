/*
 * Holds a fixed build-time text as a read-only static string.
 */
namespace StationService
{
    public class SystemCompile
    {
        public static readonly string CompileTime = "2025/10/20 周一  8:49:47.64";
    }
}
