namespace EVEMEEPv2.Properties
{
    /// <summary>
    /// The program's pictures; blank placeholders, as the original images are not in the tree.
    /// </summary>
    internal class Resources
    {
        internal static System.Drawing.Bitmap NotFound
        {
            get { return new System.Drawing.Bitmap(16, 16); }
        }
    }
}
