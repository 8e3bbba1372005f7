
namespace App
{
    /// <summary>
    /// Empty subclass of ModuleBase. ResultUploader picks it for ServiceType.uHttpWebDav and relies
    /// on ModuleBase for UploadFile and CancelUpload.
    /// </summary>
    internal class WebDavTransport : ModuleBase
    {
        /// <summary>
        /// Static, so one value is shared by every WebDavTransport instance instead of being set
        /// per upload.
        /// </summary>
        public static bool UseHttps;
        public WebDavTransport()
        {
        }
    }

    /// <summary>
    /// Empty subclass of ModuleBase. ResultUploader creates it for both uFTP and uFTPS.
    /// </summary>
    internal class FtpTransport : ModuleBase
    {
        /// <summary>
        /// Static and shared by all instances. UploadInfo has no per-upload field for this, so the
        /// plain and secure FTP types reach the same class.
        /// </summary>
        public static bool UseSecureFtp;

        public FtpTransport()
        {
        }
    }
}
