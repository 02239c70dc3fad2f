/*
 * Holds two settable integers, SWidth and SHeight, with no range checks.
 */
namespace StationView.Chat
{
    public class StringWH
    {
        public int SWidth { get; set; }

        public int SHeight { get; set; }
    }
}
