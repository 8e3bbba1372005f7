using System.Net;
using Velvirel.WinExtras.Uploader;

namespace App
{
    /// <summary>
    /// WebDAV upload. ResultUploader picks it for ServiceType.uHttpWebDav; CancelUpload comes from
    /// ModuleBase.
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

        /// <summary>
        /// PUTs the file at http(s)://Host:Port/DestFile.
        /// </summary>
        public override void UploadFile(UploadInfo info, UploadProgressCallback callback)
        {
            Run(callback, () =>
            {
                var put = WebRequest.Create($"{(UseHttps ? "https" : "http")}://{info.Host}:{info.Port}/{info.DestFile}");
                put.Method = "PUT";
                Send(put, info, callback);
            });
        }
    }

    /// <summary>
    /// FTP upload. ResultUploader creates it for both uFTP and uFTPS.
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

        /// <summary>
        /// Stores the file as ftp://Host:Port/DestFile, asking for TLS first (explicit FTPS) for uFTPS.
        /// </summary>
        public override void UploadFile(UploadInfo info, UploadProgressCallback callback)
        {
            Run(callback, () =>
            {
                var ftp = (FtpWebRequest)WebRequest.Create($"ftp://{info.Host}:{info.Port}/{info.DestFile}");
                ftp.Method = WebRequestMethods.Ftp.UploadFile;
                ftp.EnableSsl = info.UpType == ServiceType.uFTPS;
                Send(ftp, info, callback);
            });
        }
    }
}
