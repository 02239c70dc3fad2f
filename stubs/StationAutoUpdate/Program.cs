// Stand-in for the updater program (StationAutoUpdate.exe) that ProcessUtils.CallUpdate starts:
// it writes the arguments it was given, one per line, to StationAutoUpdate.args.txt beside itself and exits.
class P
{
    static void Main(string[] a)
    {
        File.WriteAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StationAutoUpdate.args.txt"), a);
    }
}
