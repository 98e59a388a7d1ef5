using System.Globalization;

namespace Zenreza.AGNobject
{
    /// <summary>
    /// One vegetation rectangle of the text export, kept as fractions of the tile: its corner
    /// measured from the middle of the tile, and its size.
    /// </summary>
    public class ligne_AGNRectangularVegetation
    {
        public string Type { get; set; }
        public string GUID { get; set; }
        public float Position_x { get; set; }
        public float Position_y { get; set; }
        public float Offset_x { get; set; }
        public float Offset_y { get; set; }

        /// <summary>
        /// The same conversion as BitmapTables.GetDLL_AGNRectVeget_from_ListCaseValid: a bitmap
        /// 1000 wide, x1 = 600, width 50 give a position of 0.1 and an offset of 0.05.
        /// </summary>
        public void GetFromPixelCoordinates(float x1, float y1, float width, float height, int image_width, int image_height)
        {
            float centre_x = image_width / 2;
            float centre_y = image_height / 2;
            Position_x = (x1 - centre_x) / image_width;
            Position_y = (y1 - centre_y) / image_height;
            Offset_x = width / image_width;
            Offset_y = height / image_height;
        }

        public override string ToString()
        {
            return string.Join(",", Type, GUID,
                Position_x.ToString(CultureInfo.InvariantCulture), Position_y.ToString(CultureInfo.InvariantCulture),
                Offset_x.ToString(CultureInfo.InvariantCulture), Offset_y.ToString(CultureInfo.InvariantCulture));
        }
    }
}
