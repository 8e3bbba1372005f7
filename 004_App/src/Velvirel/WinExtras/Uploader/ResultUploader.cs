using App;

namespace Velvirel.WinExtras.Uploader
{
    /// <summary>
    /// Chooses a ModuleBase subclass from UploadInfo.UpType and keeps the last one it made, so
    /// CancelUpload can reach the upload in progress.
    /// </summary>
    public class ResultUploader
    {
        private ModuleBase uploader;

        public ResultUploader()
        {
            uploader = null;
        }

        /// <summary>
        /// A new uploader is built on every call, so nothing carries over between uploads except
        /// the static flags on the transport classes.
        /// </summary>
        public void UploadFile(UploadInfo info, UploadProgressCallback callerCallback)
        {
            // Clearing first means a failed or unmatched selection never leaves the previous
            // upload's object in place.
            uploader = null;
            // Only the listed ServiceType values get an uploader. Any other value leaves uploader
            // null when UploadFile is called below.
            switch (info.UpType)
            {
                case ServiceType.uSMTP:
                case ServiceType.uSMTPs:
                    uploader = new MailSender();
                    break;
                case ServiceType.uFTP:
                case ServiceType.uFTPS:
                    uploader = new FtpTransport();
                    break;
                case ServiceType.uHttpWebDav:
                    uploader = new WebDavTransport();
                    break;
                case ServiceType.uNetShare:
                    uploader = new StreamBuffer();
                    break;
                case ServiceType.uHttpPostMultipart:
                    uploader = new FeatureFlags();
                    break;
            }
            // Runs on the object chosen above, with the caller's callback passed through
            // unchanged.
            uploader.UploadFile(info, callerCallback);
        }

        /// <summary>
        /// The info argument is not used. This cancels whatever uploader the last UploadFile call
        /// created.
        /// </summary>
        public void CancelUpload(UploadInfo info)
        {
            // Before any UploadFile call the field is null, and cancelling then does nothing.
            if (uploader != null)
            {
                uploader.CancelUpload();
            }
        }
    }
}
