namespace Velvirel.Common
{
    /// <summary>
    /// Message texts of the upload jobs.
    /// </summary>
    internal static class JobStrings
    {
        public const string NetFailed = "Could not connect to the network share.";
    }
}
