using System;
using System.IO;
using System.Net;

namespace WinPEImageCreator.ADK.Download
{
    /// <summary>
    /// State of one asynchronous download, passed through BeginGetResponse and BeginRead to the
    /// callbacks of ADK_Download.
    /// </summary>
    public class WebRequestState
    {
        public WebRequest request;
        public HttpWebResponse response;
        public Uri fileURI;
        public Stream streamResponse;
        public Stream streamTarget;
        public byte[] bufferRead;
        public long totalBytes;
        public int bytesRead;
        public DateTime transferStart;
        public string SourceFilename;

        public ADK_Download.ResponseInfoDelegate respInfoCB;
        public ADK_Download.ProgressDelegate progCB;
        public ADK_Download.DoneDelegate doneCB;
        public ADK_Download.AllowOkCancelDelegate allowCancel;
        public ADK_Download.CloseDialogWithResDelegate closeWithRes;
        public ADK_Download.SetIndeterminateProcessDelegate setIndeterminate;

        public WebRequestState(int bufferSize)
        {
            bufferRead = new byte[bufferSize];
        }
    }

    /// <summary>
    /// Download state for an HTTP or HTTPS request.
    /// </summary>
    public class HttpWebRequestState : WebRequestState
    {
        public HttpWebRequestState(int bufferSize) : base(bufferSize)
        {
        }
    }
}
