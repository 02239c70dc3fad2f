/*
 * Holds a color as three integer channels set together by the constructor; no range is enforced,
 * so values outside 0 to 255 are kept as given.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Operation
{
    public class ColorRGB
    {
        public ColorRGB(int colorR, int colorG, int colorB)
        {
            ColorR = colorR;
            ColorG = colorG;
            ColorB = colorB;
        }

        public int ColorR { get; set; }
        public int ColorG { get; set; }
        public int ColorB { get; set; }
    }
}
