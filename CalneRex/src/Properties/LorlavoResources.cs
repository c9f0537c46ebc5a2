using System.Drawing;

namespace Lorlavo.Properties
{
    /// <summary>
    /// Pictures that three SendAndRecieve designers still read under the old root namespace.
    /// Blank placeholders, like CalneRex.Properties.Resources.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap ChartIcon => global::CalneRex.Properties.BlankImage.NewBitmap();

        internal static Bitmap CloseIcon => global::CalneRex.Properties.BlankImage.NewBitmap();

        internal static Bitmap DeleteIcon => global::CalneRex.Properties.BlankImage.NewBitmap();

        internal static Bitmap HelpIcon => global::CalneRex.Properties.BlankImage.NewBitmap();

        internal static Bitmap SearchIcon => global::CalneRex.Properties.BlankImage.NewBitmap();
    }
}
