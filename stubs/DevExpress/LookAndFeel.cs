// Stand-in for the DevExpress skin colours (DevExpress.LookAndFeel): the named text colours as
// plain colours.
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    public static class DXSkinColors
    {
        public static class ForeColors
        {
            public static Color Critical => Color.FromArgb(214, 40, 40);
        }
    }
}
