using System.Collections.Generic;
using System.Drawing;

namespace Zenreza.PolyKml
{
    /// <summary>
    /// One polygon of a KML file: the Placemark's name and its outer ring in degrees.
    /// </summary>
    public class Poly_kml
    {
        public Poly_kml(string name, List<PointF> points)
        {
            Name = name;
            Points = points;
        }

        public string Name { get; set; }

        public List<PointF> Points { get; set; }

        /// <summary>
        /// The ring's points, X the longitude and Y the latitude.
        /// </summary>
        public List<PointF> GetListPoint()
        {
            return new List<PointF>(Points);
        }

        public override string ToString()
        {
            return Name;
        }
    }

    public class Poly_kml_group
    {
        public Poly_kml_group()
        {
            Poly_kml = new List<Poly_kml>();
        }

        public List<Poly_kml> Poly_kml { get; set; }
    }
}
