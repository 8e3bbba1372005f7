namespace Velvirel.WinExtras.Uploader
{
    /// <summary>
    /// Settings for one upload. None of the constructors sets UpType, FileName or DestFile, so the
    /// caller must set them before ResultUploader.UploadFile.
    /// </summary>
    public class UploadInfo
    {
        private ServiceType upType;
        private string fileName;
        private string destFile;
        private string username;
        private string password;
        private string host;
        private int port;
        private string netShare;
        private UploadInfo.SMTPSetting smtpSetting;

        /// <summary>
        /// Server form with user, password, host and port. NetShare and SmtpSetting stay null.
        /// </summary>
        public UploadInfo(string user, string password, string host, int port)
        {
            Username = user;
            Password = password;
            Host = host;
            Port = port;
        }

        /// <summary>
        /// Network-share form. It differs from the first constructor only by a string in place of
        /// the int port, and Port stays 0.
        /// </summary>
        public UploadInfo(string Host, string networkShare, string userName, string password)
        {
            NetShare = networkShare;
            Username = userName;
            Password = password;
            this.Host = Host;
        }

        /// <summary>
        /// Mail form. The sender address is also used as Username, and this is the only constructor
        /// that creates SmtpSetting.
        /// </summary>
        public UploadInfo(string from, string to, string host, int port, string password, bool enable)
        {
            SmtpSetting = new UploadInfo.SMTPSetting();
            SmtpSetting.From = from;
            SmtpSetting.To = to;
            Host = host;
            Port = port;
            Username = from;
            Password = password;
            SmtpSetting.EnableSSL = enable;
        }

        public ServiceType UpType
        {
            get { return upType; }
            set { upType = value; }
        }

        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        public string DestFile
        {
            get { return destFile; }
            set { destFile = value; }
        }

        public string Username
        {
            get { return username; }
            set { username = value; }
        }

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        public string Host
        {
            get { return host; }
            set { host = value; }
        }

        public int Port
        {
            get { return port; }
            set { port = value; }
        }

        public string NetShare
        {
            get { return netShare; }
            set { netShare = value; }
        }

        public UploadInfo.SMTPSetting SmtpSetting
        {
            get { return smtpSetting; }
            set { smtpSetting = value; }
        }

        /// <summary>
        /// Mail-only settings. SmtpSetting is null unless the mail constructor ran or the caller
        /// assigns it.
        /// </summary>
        public class SMTPSetting
        {
            private string from;
            private string to;
            private bool enableSsl;

            public SMTPSetting()
            {
            }

            public string From
            {
                get { return from; }
                set { from = value; }
            }

            public string To
            {
                get { return to; }
                set { to = value; }
            }

            public bool EnableSSL
            {
                get { return enableSsl; }
                set { enableSsl = value; }
            }
        }
    }
}
