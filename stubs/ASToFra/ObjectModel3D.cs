// Stands in for the outside ASToFra library (namespace ASToFra.ObjectModel3D), which no registry
// serves: only the members that WelvoNex calls.
namespace ASToFra.ObjectModel3D
{
    public class Vector3d
    {
        public Vector3d(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
    }
}
