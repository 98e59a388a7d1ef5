// Stands in for the outside ASToFra library (namespace ASToFra.Autogen), which no registry serves:
// only the members that WelvoNex calls. The encoders follow the public description of the FS2004
// and FSX autogen (AGN) layouts, as far as WelvoNex fills them, little-endian.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ASToFra.ObjectModel3D;

namespace ASToFra.Autogen
{
    /// <summary>
    /// A rectangle of vegetation: Position is its corner measured from the middle of the tile
    /// (-0.5 to 0.5) and Offset its size, both as fractions of the tile.
    /// </summary>
    public class AGNRectangularVegetation
    {
        public Guid GUID { get; set; }
        public Vector3d Position { get; set; }
        public Vector3d Offset { get; set; }
    }

    /// <summary>
    /// The autogen of one LOD13 tile, LOD holding its 15-digit name.
    /// </summary>
    public class AGNTile
    {
        private readonly List<AGNRectangularVegetation> vegetation = new List<AGNRectangularVegetation>();

        public string LOD { get; set; }
        public string GenericBuildingTexture { get; set; }
        public string RowHouseTexture { get; set; }
        public int Variant { get; set; }
        public double Percentage12Floor { get; set; }
        public double Percentage35Floor { get; set; }
        public double Percentage68Floor { get; set; }
        public double Percentage912Floor { get; set; }
        public int VegetationClass1 { get; set; }
        public int VegetationClass2 { get; set; }
        public double VegetationClass1MinHeight { get; set; }
        public double VegetationClass1MaxHeight { get; set; }
        public double VegetationClass2MinHeight { get; set; }
        public double VegetationClass2MaxHeight { get; set; }
        public double MaximumVegetationDensity { get; set; }
        public double PercentageVegetationClass1 { get; set; }

        public List<AGNRectangularVegetation> Vegetation
        {
            get { return vegetation; }
        }

        public void AddObject(AGNRectangularVegetation rectangle)
        {
            vegetation.Add(rectangle);
        }

        internal static string PathFor(AGNTile tile, string folder)
        {
            return Path.Combine(folder, tile.LOD + "an.agn");
        }

        internal static int[] BuildingPercentages(AGNTile tile)
        {
            return new[] { tile.Percentage12Floor, tile.Percentage35Floor, tile.Percentage68Floor, tile.Percentage912Floor }
                .Select(p => (int)Math.Round(p * 20)).ToArray();
        }

        internal static void WriteRectangle(BinaryWriter writer, AGNRectangularVegetation rectangle)
        {
            writer.Write((float)rectangle.Position.X);
            writer.Write((float)rectangle.Position.Y);
            writer.Write((float)rectangle.Offset.X);
            writer.Write((float)rectangle.Offset.Y);
        }
    }

    /// <summary>
    /// Writes the FS2004 layout into &lt;folder&gt;\&lt;LOD&gt;an.agn, replacing an older file.
    /// </summary>
    public class AGNEncoder9
    {
        public void Encode(AGNTile tile, string folder)
        {
            using (BinaryWriter writer = new BinaryWriter(File.Create(AGNTile.PathFor(tile, folder))))
            {
                foreach (int percentage in AGNTile.BuildingPercentages(tile))
                {
                    writer.Write(percentage);
                }
                writer.Write(0);
                writer.Write(tile.Vegetation.Count);
                writer.Write((float)tile.Vegetation.Sum(v => v.Offset.X * v.Offset.Y));
                byte[] texture = Encoding.ASCII.GetBytes(tile.GenericBuildingTexture ?? "");
                writer.Write(texture.Length);
                writer.Write(texture);
                writer.Write(tile.VegetationClass1);
                writer.Write(tile.VegetationClass2);
                writer.Write((int)Math.Round(tile.PercentageVegetationClass1 * 100));
                writer.Write((int)Math.Round(tile.MaximumVegetationDensity * 100));
                writer.Write((float)tile.VegetationClass1MinHeight);
                writer.Write((float)tile.VegetationClass1MaxHeight);
                writer.Write((float)tile.VegetationClass2MinHeight);
                writer.Write((float)tile.VegetationClass2MaxHeight);
                foreach (AGNRectangularVegetation rectangle in tile.Vegetation)
                {
                    AGNTile.WriteRectangle(writer, rectangle);
                }
                writer.Write(0);
                writer.Write(new byte[24]);
            }
        }
    }

    /// <summary>
    /// Writes the FSX layout (a RIFF file of labelled sections) into &lt;folder&gt;\&lt;LOD&gt;an.agn,
    /// replacing an older file. The rectangles are grouped by GUID, one VGRE section each.
    /// </summary>
    public class AGNEncoderX
    {
        public void Encode(AGNTile tile, string folder)
        {
            MemoryStream body = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(body);
            writer.Write(Encoding.ASCII.GetBytes("AGNX"));
            WriteSection(writer, "VERS", w => w.Write(1091777331));
            WriteSection(writer, "GBDD", w =>
            {
                foreach (int percentage in AGNTile.BuildingPercentages(tile))
                {
                    w.Write(percentage);
                }
            });
            WriteSection(writer, "GBTE", w => WritePadded(w, tile.GenericBuildingTexture));
            WriteSection(writer, "RHTE", w => WritePadded(w, tile.RowHouseTexture));
            WriteSection(writer, "VGRG", w =>
            {
                foreach (IGrouping<Guid, AGNRectangularVegetation> group in tile.Vegetation.GroupBy(v => v.GUID))
                {
                    WriteSection(w, "VGRE", g =>
                    {
                        g.Write(group.Key.ToByteArray());
                        foreach (AGNRectangularVegetation rectangle in group)
                        {
                            AGNTile.WriteRectangle(g, rectangle);
                        }
                    });
                }
            });
            writer.Flush();

            using (BinaryWriter file = new BinaryWriter(File.Create(AGNTile.PathFor(tile, folder))))
            {
                file.Write(Encoding.ASCII.GetBytes("RIFF"));
                file.Write((int)body.Length);
                file.Write(body.ToArray());
            }
        }

        private static void WriteSection(BinaryWriter writer, string label, Action<BinaryWriter> content)
        {
            MemoryStream section = new MemoryStream();
            BinaryWriter sectionWriter = new BinaryWriter(section);
            content(sectionWriter);
            sectionWriter.Flush();
            writer.Write(Encoding.ASCII.GetBytes(label));
            writer.Write((int)section.Length);
            writer.Write(section.ToArray());
        }

        private static void WritePadded(BinaryWriter writer, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text ?? "");
            writer.Write(bytes);
            writer.Write(new byte[(4 - bytes.Length % 4) % 4]);
        }
    }
}
