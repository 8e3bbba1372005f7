namespace App
{
    /// <summary>
    /// Holds only a constructor and does not derive from ModuleBase, so ResultUploader cannot use
    /// it as an uploader.
    /// </summary>
    internal class PlaceholderTransport
    {
        public PlaceholderTransport()
        {
        }
    }
}
