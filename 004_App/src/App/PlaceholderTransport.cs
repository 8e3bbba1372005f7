namespace App
{
    /// <summary>
    /// Does not derive from ModuleBase, so ResultUploader cannot use it as an uploader. It carries
    /// the score rules' group helper MakeGroup12.
    /// </summary>
    internal class PlaceholderTransport
    {
        public PlaceholderTransport()
        {
        }

        /// <summary>
        /// A score rule names a group family by its leading digits (the rules file writes 120 as
        /// "12X"), so the last digit is dropped: 123 gives 120.
        /// </summary>
        internal static short MakeGroup12(short group)
        {
            return (short)(group / 10 * 10);
        }
    }
}
