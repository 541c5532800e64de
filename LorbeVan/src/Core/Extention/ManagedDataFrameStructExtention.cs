/*
 * Extension helpers that read colors out of a ZendaLio frame as ByteColor values, either for one
 * pixel or as the average over a rectangle.
 */
using System.Drawing;
using ZendaLio;

namespace LorbeVan.Core.Extention
{
    public static class ManagedDataFrameStructExtention
    {

        public static ByteColor GetPixelColor(this ManagedDataFrameStruct data,int x,int y)
        {
            // Channels 0, 1 and 2 are taken as red, green and blue respectively.
            return new ByteColor(data.GetPixelGrayWithChannel(x, y, 0, false), data.GetPixelGrayWithChannel(x, y, 1, false), data.GetPixelGrayWithChannel(x, y, 2, true));
        }

        public static ByteColor GetRectAvgColor(this ManagedDataFrameStruct data,Rectangle rect)
        {
            byte R = 0, G = 0, B = 0;
            ZendaLio.Utils.GetRGBAvg(ref data, rect.X, rect.Y, rect.Width, rect.Height, ref R, ref G, ref B, 1, false);
            return new ByteColor(R, G, B);
        }
    }
}
