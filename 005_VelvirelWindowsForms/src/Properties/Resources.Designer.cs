namespace Velvirel.Windows.Forms.Properties
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Strongly-typed access to Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Velvirel.Windows.Forms.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// The About toolbar button image.
        /// </summary>
        internal static System.Drawing.Bitmap AboutButton => (System.Drawing.Bitmap)ResourceManager.GetObject("AboutButton", Culture);
    }
}
