using System;
using System.Text;

namespace Zenreza.AGNLocation
{
    /// <summary>
    /// A point and the LOD13 tile that holds it. A LOD13 tile spans 120/8192 degrees of longitude
    /// and 90/8192 of latitude; u counts the tiles from 180 W eastward and v from 90 N southward.
    /// </summary>
    public class AGN_location
    {
        public const double LOD13_Long = 120.0 / 8192;
        public const double LOD13_Lat = 90.0 / 8192;

        public AGN_location(Coordinates lat, Coordinates lon)
        {
            Latitude = lat;
            Longitude = lon;
        }

        public Coordinates Latitude { get; set; }
        public Coordinates Longitude { get; set; }

        /// <summary>
        /// The 15-digit name of the tile: digit k (k = 14 down to 0) is 2 * (bit k of v) + (bit k
        /// of u). For example, N43.0938 W79.07 gives "003101031303212".
        /// </summary>
        public string numDalletostring()
        {
            int u = Column(Longitude.Decimal);
            int v = Row(Latitude.Decimal);
            StringBuilder name = new StringBuilder();
            for (int k = 14; k >= 0; k--)
            {
                name.Append(2 * ((v >> k) & 1) + ((u >> k) & 1));
            }
            return name.ToString();
        }

        /// <summary>
        /// The LOD13 column (u) that holds a longitude.
        /// </summary>
        internal static int Column(double longitude)
        {
            return (int)Math.Floor((longitude + 180) / LOD13_Long);
        }

        /// <summary>
        /// The LOD13 row (v) that holds a latitude.
        /// </summary>
        internal static int Row(double latitude)
        {
            return (int)Math.Floor((90 - latitude) / LOD13_Lat);
        }
    }
}
