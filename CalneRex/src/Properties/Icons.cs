namespace CalneRex
{
    /// <summary>
    /// Form icons read as global::CalneRex.Icons.X. The icon files are not in the repository;
    /// each is the blank placeholder picture.
    /// </summary>
    internal static class Icons
    {
        internal static System.Drawing.Icon Minimal_Icon => global::CalneRex.Properties.BlankImage.NewIcon();
    }
}
