using System.Drawing;

namespace LorlavoUpdate.Properties
{
    /// <summary>
    /// Images of the update part's message box. The original images are not in the tree: each is a
    /// blank (transparent) placeholder of the size the message box shows.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap mtConfirmation => Blank(48);
        internal static Bitmap mtDelete => Blank(48);
        internal static Bitmap mtInformation => Blank(48);
        internal static Bitmap mtWarning => Blank(48);
        internal static Bitmap OK => Blank(24);
        internal static Bitmap yes => Blank(24);
        internal static Bitmap No => Blank(24);

        private static Bitmap Blank(int size) => new Bitmap(size, size);
    }
}
