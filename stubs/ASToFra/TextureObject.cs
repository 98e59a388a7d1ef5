// Stands in for the outside ASToFra library (namespace ASToFra.TextureObject), which no registry
// serves: only the members that WelvoNex calls.
using System.Drawing;

namespace ASToFra.TextureObject
{
    /// <summary>
    /// A loaded texture: a 32-bit ARGB copy of the file's picture.
    /// </summary>
    public class TextureImage
    {
        public Image Image { get; set; }
    }
}
