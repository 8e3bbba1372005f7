namespace App
{
    internal class ModuleBase
    {
        public ModuleBase()
        {
        }
    }

    internal class FeatureFlags : ModuleBase
    {
        /// <summary>
        /// Shared static flag, so it is the same for every instance.
        /// </summary>
        public static bool Enabled;

        public FeatureFlags()
        {
        }
    }

    internal class MailSender : ModuleBase
    {
        private System.Net.Mail.SmtpClient smtpClient;

        public MailSender()
        {
        }
    }

    internal class StreamBuffer : ModuleBase
    {
        public static bool IsActive;
        /// <summary>
        /// A buffer size of 64 KiB.
        /// </summary>
        private const int BufferSize = 65536;

        public StreamBuffer()
        {
        }
    }
}
