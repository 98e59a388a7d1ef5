using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Zenreza.PolyKml
{
    /// <summary>
    /// Lists the polygons of a .kml, or of the .kml inside a .kmz, each with a check box, all
    /// checked at first. OK returns the checked ones in Polys_retour; Cancel leaves it empty.
    /// </summary>
    public partial class OpenKMLDialog : Form
    {
        public OpenKMLDialog(string path)
        {
            InitializeComponent();
            Polys_retour = new Poly_kml_group();
            lbl_kml_file.Text = Path.GetFileName(path);
            // The file is read here, so a missing file, a .kmz with no .kml in it, or an
            // unreadable number throws from the constructor.
            foreach (Poly_kml poly in ReadPolygons(path))
            {
                chkLB_polygons.Items.Add(poly, true);
            }
        }

        public Poly_kml_group Polys_retour { get; set; }

        /// <summary>
        /// Every Placemark's Polygon outer boundary, its "lon,lat[,alt]" tuples read as X the
        /// longitude and Y the latitude.
        /// </summary>
        private static List<Poly_kml> ReadPolygons(string path)
        {
            XDocument doc;
            if (path.EndsWith(".kmz", StringComparison.OrdinalIgnoreCase))
            {
                using (ZipArchive kmz = ZipFile.OpenRead(path))
                {
                    // Takes the first entry in archive order whose name ends in .kml. First throws
                    // if there is none.
                    ZipArchiveEntry entry = kmz.Entries.First(e => e.FullName.EndsWith(".kml", StringComparison.OrdinalIgnoreCase));
                    using (Stream stream = entry.Open())
                    {
                        // The document is loaded before the archive and its stream are disposed.
                        doc = XDocument.Load(stream);
                    }
                }
            }
            else
            {
                doc = XDocument.Load(path);
            }

            List<Poly_kml> polys = new List<Poly_kml>();
            // Matching on LocalName finds the elements whatever KML namespace the file uses, or
            // none.
            foreach (XElement placemark in doc.Descendants().Where(e => e.Name.LocalName == "Placemark"))
            {
                XElement name = placemark.Elements().FirstOrDefault(e => e.Name.LocalName == "name");
                // A Placemark with several outer boundaries gives one Poly_kml for each, all under
                // the same name.
                foreach (XElement outer in placemark.Descendants().Where(e => e.Name.LocalName == "outerBoundaryIs"))
                {
                    XElement coordinates = outer.Descendants().First(e => e.Name.LocalName == "coordinates");
                    List<PointF> points = new List<PointF>();
                    // Tuples are separated by whitespace. Commas appear only inside a tuple.
                    foreach (string tuple in coordinates.Value.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string[] values = tuple.Split(',');
                        // Any altitude is dropped. An entry with fewer than two values throws.
                        points.Add(new PointF(float.Parse(values[0], CultureInfo.InvariantCulture), float.Parse(values[1], CultureInfo.InvariantCulture)));
                    }
                    // The number counts every polygon read so far: an unnamed third polygon
                    // becomes "Polygon 3".
                    polys.Add(new Poly_kml(name == null ? "Polygon " + (polys.Count + 1) : name.Value.Trim(), points));
                }
            }
            return polys;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // The checked polygons are added in the order of the list.
            foreach (Poly_kml poly in chkLB_polygons.CheckedItems)
            {
                Polys_retour.Poly_kml.Add(poly);
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
