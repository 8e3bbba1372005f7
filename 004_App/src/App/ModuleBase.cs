using System;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Threading;
using Velvirel.WinExtras.Uploader;

namespace App
{
    internal class ModuleBase
    {
        /// <summary>
        /// Set by CancelUpload; the file being sent stops at its next block.
        /// </summary>
        protected volatile bool cancelled;
        /// <summary>
        /// The web transports' request, aborted by CancelUpload.
        /// </summary>
        protected WebRequest request;

        public ModuleBase()
        {
        }

        /// <summary>
        /// Starts sending info.FileName as info.DestFile and returns; the callback hears start,
        /// progress, then complete, error or cancelled.
        /// </summary>
        public virtual void UploadFile(UploadInfo info, UploadProgressCallback callback)
        {
        }

        public virtual void CancelUpload()
        {
            cancelled = true;
            request?.Abort();
        }

        /// <summary>
        /// Runs one transfer on a pool thread between the start event and its end event.
        /// </summary>
        protected void Run(UploadProgressCallback callback, Action transfer)
        {
            cancelled = false;
            ThreadPool.QueueUserWorkItem(state =>
            {
                callback(ResultInfo.EventStart());
                try
                {
                    transfer();
                }
                catch (Exception e)
                {
                    // Once cancelled, whatever the aborted transfer throws means the cancel.
                    if (!cancelled)
                    {
                        callback(ResultInfo.ErrorEvent(e.Message));
                        return;
                    }
                }
                callback(cancelled ? ResultInfo.EventCancelled() : ResultInfo.EventComplete());
            });
        }

        /// <summary>
        /// Sends the file as a web request's body between head and tail, then reads the answer.
        /// </summary>
        protected void Send(WebRequest webRequest, UploadInfo info, UploadProgressCallback callback, string head = "", string tail = "")
        {
            webRequest.Credentials = new NetworkCredential(info.Username, info.Password);
            request = webRequest;
            using (var source = new ProgressStream(info.FileName, this, callback))
            using (var target = webRequest.GetRequestStream())
            {
                byte[] text = Encoding.UTF8.GetBytes(head);
                target.Write(text, 0, text.Length);
                source.CopyTo(target);
                text = Encoding.UTF8.GetBytes(tail);
                target.Write(text, 0, text.Length);
            }
            webRequest.GetResponse().Close();
        }

        /// <summary>
        /// The file being sent: each read reports the bytes read so far, and a read after
        /// CancelUpload throws.
        /// </summary>
        protected class ProgressStream : FileStream
        {
            private readonly ModuleBase owner;
            private readonly UploadProgressCallback callback;
            private uint offset;

            public ProgressStream(string path, ModuleBase owner, UploadProgressCallback callback)
                : base(path, FileMode.Open, FileAccess.Read)
            {
                this.owner = owner;
                this.callback = callback;
            }

            public override int Read(byte[] array, int offset, int count)
            {
                if (owner.cancelled)
                {
                    throw new OperationCanceledException();
                }
                int read = base.Read(array, offset, count);
                if (read > 0)
                {
                    this.offset += (uint)read;
                    callback(ResultInfo.ProgressEvent(this.offset));
                }
                return read;
            }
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

        /// <summary>
        /// Posts the file to http://Host:Port/ as the form field "file" named DestFile.
        /// </summary>
        public override void UploadFile(UploadInfo info, UploadProgressCallback callback)
        {
            Run(callback, () =>
            {
                string boundary = "----" + DateTime.Now.Ticks.ToString("x");
                var post = WebRequest.Create($"http://{info.Host}:{info.Port}/");
                post.Method = "POST";
                post.ContentType = "multipart/form-data; boundary=" + boundary;
                Send(post, info, callback,
                     $"--{boundary}\r\nContent-Disposition: form-data; name=\"file\"; filename=\"{info.DestFile}\"\r\n" +
                     "Content-Type: application/octet-stream\r\n\r\n",
                     $"\r\n--{boundary}--\r\n");
            });
        }
    }

    internal class MailSender : ModuleBase
    {
        private System.Net.Mail.SmtpClient smtpClient;

        public MailSender()
        {
        }

        /// <summary>
        /// Mails the file as an attachment named DestFile from SmtpSetting.From to SmtpSetting.To,
        /// through the client's own asynchronous send.
        /// </summary>
        public override void UploadFile(UploadInfo info, UploadProgressCallback callback)
        {
            cancelled = false;
            callback(ResultInfo.EventStart());
            try
            {
                string name = Path.GetFileName(info.DestFile);
                var message = new MailMessage(info.SmtpSetting.From, info.SmtpSetting.To, name, "");
                message.Attachments.Add(new Attachment(new ProgressStream(info.FileName, this, callback), name));
                smtpClient = new SmtpClient(info.Host, info.Port);
                smtpClient.EnableSsl = info.SmtpSetting.EnableSSL;
                smtpClient.Credentials = new NetworkCredential(info.Username, info.Password);
                smtpClient.SendCompleted += (sender, e) =>
                {
                    message.Dispose();
                    // Mono's client throws on a cancel after the send; a late CancelUpload finds nothing.
                    smtpClient = null;
                    // Mono's client ends a cancelled send as if it completed, hence the own flag.
                    callback(e.Cancelled || cancelled ? ResultInfo.EventCancelled()
                             : e.Error != null ? ResultInfo.ErrorEvent(e.Error.Message)
                             : ResultInfo.EventComplete());
                };
                smtpClient.SendAsync(message, null);
            }
            catch (Exception e)
            {
                callback(ResultInfo.ErrorEvent(e.Message));
            }
        }

        public override void CancelUpload()
        {
            base.CancelUpload();
            smtpClient?.SendAsyncCancel();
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

        /// <summary>
        /// Copies the file to \\Host\NetShare\DestFile while connected to the share with the
        /// upload's user and password.
        /// </summary>
        public override void UploadFile(UploadInfo info, UploadProgressCallback callback)
        {
            Run(callback, () =>
            {
                string share = $@"\\{info.Host}\{info.NetShare}";
                using (new NetSharedFolder(share, new NetworkCredential(info.Username, info.Password)))
                using (var source = new ProgressStream(info.FileName, this, callback))
                using (var target = File.Create(Path.Combine(share, info.DestFile)))
                {
                    source.CopyTo(target, BufferSize);
                }
            });
        }
    }
}
