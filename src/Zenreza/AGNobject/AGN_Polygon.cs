using System;
using System.Collections.Generic;
using System.Drawing;
using Zenreza.AGNLocation;

namespace Zenreza.AGNobject
{
    /// <summary>
    /// A polygon in degrees ("geo"): X the longitude, Y the latitude.
    /// </summary>
    public class AGN_Polygon
    {
        public AGN_Polygon(List<PointF> points, string type)
        {
            Points = points;
            Type = type;
        }

        public List<PointF> Points { get; set; }

        public string Type { get; set; }

        /// <summary>
        /// Centres (X longitude, Y latitude) of every LOD13 tile of the bounding box whose centre
        /// lies inside the polygon.
        /// </summary>
        public List<PointF> Get_list_Tiles_in_precis()
        {
            List<PointF> centres = new List<PointF>();
            if (Points.Count < 3)
                return centres;

            double minX = double.MaxValue, maxX = double.MinValue, minY = double.MaxValue, maxY = double.MinValue;
            foreach (PointF p in Points)
            {
                minX = Math.Min(minX, p.X);
                maxX = Math.Max(maxX, p.X);
                minY = Math.Min(minY, p.Y);
                maxY = Math.Max(maxY, p.Y);
            }

            int u_min = AGN_location.Column(minX);
            int u_max = AGN_location.Column(maxX);
            int v_min = AGN_location.Row(maxY);
            int v_max = AGN_location.Row(minY);

            for (int v = v_min; v <= v_max; v++)
            {
                double lat = 90 - (v + 0.5) * AGN_location.LOD13_Lat;
                for (int u = u_min; u <= u_max; u++)
                {
                    double lon = -180 + (u + 0.5) * AGN_location.LOD13_Long;
                    if (Contains(lon, lat))
                    {
                        centres.Add(new PointF((float)lon, (float)lat));
                    }
                }
            }
            return centres;
        }

        /// <summary>
        /// Even-odd ray casting: counts the edges crossed by a ray from the point toward the east.
        /// </summary>
        private bool Contains(double x, double y)
        {
            bool inside = false;
            for (int i = 0, j = Points.Count - 1; i < Points.Count; j = i++)
            {
                double xi = Points[i].X, yi = Points[i].Y, xj = Points[j].X, yj = Points[j].Y;
                if ((yi > y) != (yj > y) && x < (xj - xi) * (y - yi) / (yj - yi) + xi)
                {
                    inside = !inside;
                }
            }
            return inside;
        }
    }
}
