/*
 * Holds the autogen values of one tile and writes them out as a text file of key=value lines.
 * Write2txt reads every property and the rectangle list in one pass, so they must all be filled
 * first. Dispose only empties the rectangle list. AGN_ABCD and AGN_AB are plain holders whose
 * string values are joined with commas in the output.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Zenreza.AGNobject
{
    /// <summary>
    /// The autogen values of one tile for the text export (frm_principal.CreatAGNObject).
    /// </summary>
    public class AGN_objet : IDisposable
    {
        /// <summary>
        /// The constructor creates every sub-object and an empty list so that Write2txt can read
        /// them without null checks. Setting any of them to null afterwards makes Write2txt throw a
        /// NullReferenceException.
        /// </summary>
        public AGN_objet()
        {
            BuildingHeight = new AGN_ABCD();
            VegetationHeights = new AGN_ABCD();
            VegetationClasses = new AGN_AB();
            VegetationDensity = new AGN_AB();
            list_RectangularVegetation = new List<ligne_AGNRectangularVegetation>();
        }

        public string AGNGenericBuildingTexture { get; set; }
        public string AGNRowHouseTexture { get; set; }
        public string Variant { get; set; }
        public string Location { get; set; }
        public AGN_ABCD BuildingHeight { get; set; }
        public AGN_ABCD VegetationHeights { get; set; }
        public AGN_AB VegetationClasses { get; set; }
        public AGN_AB VegetationDensity { get; set; }
        public List<ligne_AGNRectangularVegetation> list_RectangularVegetation { get; set; }

        /// <summary>
        /// Writes &lt;folder&gt;&lt;Location&gt;an.txt: the tile's values, then one line per rectangle.
        /// </summary>
        public void Write2txt(string folder, string format)
        {
            // The header keys come out in a fixed order, followed by one line per rectangle. Any
            // null string property appears as nothing after its "=".
            StringBuilder txt = new StringBuilder();
            txt.AppendLine("Format=" + format);
            txt.AppendLine("Location=" + Location);
            txt.AppendLine("GenericBuildingTexture=" + AGNGenericBuildingTexture);
            txt.AppendLine("RowHouseTexture=" + AGNRowHouseTexture);
            txt.AppendLine("BuildingHeight=" + BuildingHeight.A + "," + BuildingHeight.B + "," + BuildingHeight.C + "," + BuildingHeight.D);
            txt.AppendLine("Variant=" + Variant);
            txt.AppendLine("VegetationClasses=" + VegetationClasses.A + "," + VegetationClasses.B);
            txt.AppendLine("VegetationDensity=" + VegetationDensity.A + "," + VegetationDensity.B);
            txt.AppendLine("VegetationHeights=" + VegetationHeights.A + "," + VegetationHeights.B + "," + VegetationHeights.C + "," + VegetationHeights.D);
            foreach (ligne_AGNRectangularVegetation ligne in list_RectangularVegetation)
            {
                txt.AppendLine(ligne.ToString());
            }
            // The folder is joined straight to Location with no separator added, so it must end
            // with one. For example, folder "out/" with Location "003101031303212" gives
            // "out/003101031303212an.txt". An existing file is overwritten.
            System.IO.File.WriteAllText(folder + Location + "an.txt", txt.ToString());
        }

        /// <summary>
        /// Only the rectangle list is cleared, so the object stays usable. A later Write2txt writes
        /// the header with no rectangle lines.
        /// </summary>
        public void Dispose()
        {
            list_RectangularVegetation.Clear();
        }
    }

    /// <summary>
    /// Four values of an autogen entry.
    /// </summary>
    public class AGN_ABCD
    {
        public string A { get; set; }
        public string B { get; set; }
        public string C { get; set; }
        public string D { get; set; }
    }

    /// <summary>
    /// Two values of an autogen entry.
    /// </summary>
    public class AGN_AB
    {
        public string A { get; set; }
        public string B { get; set; }
    }
}
