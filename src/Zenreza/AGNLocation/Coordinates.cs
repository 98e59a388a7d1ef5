namespace Zenreza.AGNLocation
{
    /// <summary>
    /// A latitude or longitude in decimal degrees, south and west negative.
    /// </summary>
    public class Coordinates
    {
        public Coordinates(double decimalDegrees, string type)
        {
            Decimal = decimalDegrees;
            Type = type;
        }

        /// <summary>
        /// Degrees, minutes and seconds in the hemisphere "N", "S", "E" or "W"; "S" and "W" give
        /// negative degrees. For example, 45°11'30" N gives 45.19167.
        /// </summary>
        public Coordinates(double deg, double min, double sec, string type, string hemisphere)
        {
            Decimal = deg + min / 60 + sec / 3600;
            if (hemisphere == "S" || hemisphere == "W")
            {
                Decimal = -Decimal;
            }
            Type = type;
        }

        public double Decimal { get; set; }

        /// <summary>
        /// "latitude" or "longitude", in either case.
        /// </summary>
        public string Type { get; set; }
    }
}
