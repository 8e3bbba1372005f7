using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Velvirel.WinExtras.Uploader;
using Xunit;
using static Velvirel.WinExtras.Uploader.ResultInfo.ResultType;

namespace App.Tests
{
    /// <summary>
    /// Each upload goes through ResultUploader to a small server on 127.0.0.1 that the test starts.
    /// </summary>
    public class UploadTests
    {
        private readonly byte[] data = new byte[150000];
        private readonly string file = Path.GetTempFileName();
        private readonly ResultUploader uploader = new ResultUploader();
        private readonly List<ResultInfo> events = new List<ResultInfo>();
        private readonly ManualResetEvent ended = new ManualResetEvent(false);

        public UploadTests()
        {
            new Random(7).NextBytes(data);
            File.WriteAllBytes(file, data);
        }

        /// <summary>
        /// Uploads the file and waits for the last event; onEvent sees each event as it comes.
        /// </summary>
        private ResultInfo.ResultType[] Upload(UploadInfo info, ServiceType type, Action<ResultInfo> onEvent = null)
        {
            info.UpType = type;
            info.FileName = file;
            info.DestFile = "result.xml";
            uploader.UploadFile(info, e =>
            {
                events.Add(e);
                onEvent?.Invoke(e);
                if (e.Type >= RESULT_COMPLETE)
                    ended.Set();
            });
            Assert.True(ended.WaitOne(20000));
            return events.Select(e => e.Type).ToArray();
        }

        private static TcpListener Listen()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            return listener;
        }

        private static int Port(TcpListener listener) => ((IPEndPoint)listener.LocalEndpoint).Port;

        /// <summary>
        /// Answers one SMTP dialog and returns the mail's text.
        /// </summary>
        private static string ReceiveMail(TcpListener listener)
        {
            using (var client = listener.AcceptTcpClient())
            {
                var reader = new StreamReader(client.GetStream(), Encoding.ASCII);
                var writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
                var mail = new StringBuilder();
                writer.WriteLine("220 ready");
                for (string line; (line = reader.ReadLine()) != null && !line.StartsWith("QUIT");)
                {
                    if (line.StartsWith("DATA"))
                    {
                        writer.WriteLine("354 go on");
                        while ((line = reader.ReadLine()) != "." && line != null)
                            mail.Append(line + "\n");
                    }
                    writer.WriteLine("250 ok");
                }
                return mail.ToString();
            }
        }

        /// <summary>
        /// Answers one FTP dialog (passive mode) and returns the stored file; commands gets every command.
        /// </summary>
        private static byte[] ReceiveFtp(TcpListener listener, List<string> commands)
        {
            var passive = Listen();
            using (var client = listener.AcceptTcpClient())
            {
                var reader = new StreamReader(client.GetStream(), Encoding.ASCII);
                var writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
                writer.WriteLine("220 ready");
                for (string line; (line = reader.ReadLine()) != null;)
                {
                    commands.Add(line);
                    string verb = line.Split(' ')[0];
                    if (verb == "STOR")
                    {
                        writer.WriteLine("150 send");
                        var stored = new MemoryStream();
                        using (var channel = passive.AcceptTcpClient())
                            channel.GetStream().CopyTo(stored);
                        writer.WriteLine("226 stored");
                        passive.Stop();
                        return stored.ToArray();
                    }
                    writer.WriteLine(verb == "USER" ? "331 password" : verb == "PASS" ? "230 in" : verb == "PWD" ? "257 \"/\"" :
                                     verb == "PASV" ? $"227 passive (127,0,0,1,{Port(passive) / 256},{Port(passive) % 256})" :
                                     verb == "AUTH" ? "500 no TLS here" : "200 ok");
                }
                passive.Stop();
                return null;
            }
        }

        /// <summary>
        /// Answers one HTTP request with 200 and returns its method, path, content type and body.
        /// </summary>
        private static Task<Tuple<string, string, string, byte[]>> ReceiveHttp(int port)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            return Task.Run(() =>
            {
                var context = listener.GetContext();
                var body = new MemoryStream();
                context.Request.InputStream.CopyTo(body);
                var request = Tuple.Create(context.Request.HttpMethod, context.Request.Url.AbsolutePath, context.Request.ContentType, body.ToArray());
                context.Response.Close();
                listener.Close();
                return request;
            });
        }

        private static int FreePort()
        {
            var listener = Listen();
            int port = Port(listener);
            listener.Stop();
            return port;
        }

        [Fact]
        public async Task MailArrivesWithTheFileAttached()
        {
            var listener = Listen();
            var server = Task.Run(() => ReceiveMail(listener));
            var events = Upload(new UploadInfo("tester@example.com", "service@example.com", "127.0.0.1", Port(listener), "secret", false), ServiceType.uSMTP);
            listener.Stop();
            Assert.Equal(RESULT_COMPLETE, events.Last());
            string mail = await server;
            Assert.Contains("To: service@example.com", mail);
            Assert.Contains("filename=result.xml", mail);
            Assert.Contains(Convert.ToBase64String(data), mail.Replace("\n", ""));
        }

        [Fact]
        public async Task FtpStoresTheFileWithProgressInOrder()
        {
            var listener = Listen();
            var commands = new List<string>();
            var server = Task.Run(() => ReceiveFtp(listener, commands));
            var events = Upload(new UploadInfo("tester", "secret", "127.0.0.1", Port(listener)), ServiceType.uFTP);
            listener.Stop();
            Assert.Equal(data, await server);
            Assert.Equal("STOR result.xml", commands.Last());
            Assert.Equal(RESULT_START, events.First());
            Assert.Equal(RESULT_COMPLETE, events.Last());
            var offsets = this.events.Where(e => e.Type == RESULT_PROGRESS).Select(e => e.Offset).ToArray();
            Assert.True(offsets.Length > 1);
            Assert.Equal(offsets.OrderBy(o => o), offsets);
            Assert.Equal((uint)data.Length, offsets.Last());
        }

        [Fact]
        public void FtpsAsksForTlsFirst()
        {
            var listener = Listen();
            var commands = new List<string>();
            Task.Run(() => ReceiveFtp(listener, commands));
            var events = Upload(new UploadInfo("tester", "secret", "127.0.0.1", Port(listener)), ServiceType.uFTPS);
            listener.Stop();
            Assert.Equal(new[] { RESULT_START, RESULT_ERROR }, events);
            Assert.StartsWith("AUTH TLS", commands[0]);
        }

        [Fact]
        public async Task WebDavPutsTheWholeFile()
        {
            int port = FreePort();
            var server = ReceiveHttp(port);
            var events = Upload(new UploadInfo("tester", "secret", "127.0.0.1", port), ServiceType.uHttpWebDav);
            Assert.Equal(RESULT_COMPLETE, events.Last());
            var request = await server;
            Assert.Equal("PUT", request.Item1);
            Assert.Equal("/result.xml", request.Item2);
            Assert.Equal(data, request.Item4);
        }

        [Fact]
        public async Task HttpPostSendsTheFileAsMultipartForm()
        {
            int port = FreePort();
            var server = ReceiveHttp(port);
            var events = Upload(new UploadInfo("tester", "secret", "127.0.0.1", port), ServiceType.uHttpPostMultipart);
            Assert.Equal(RESULT_COMPLETE, events.Last());
            var request = await server;
            Assert.Equal("POST", request.Item1);
            string boundary = request.Item3.Split('=')[1];
            string head = $"--{boundary}\r\nContent-Disposition: form-data; name=\"file\"; filename=\"result.xml\"\r\n" +
                          "Content-Type: application/octet-stream\r\n\r\n";
            var whole = Encoding.UTF8.GetBytes(head).Concat(data).Concat(Encoding.UTF8.GetBytes($"\r\n--{boundary}--\r\n"));
            Assert.Equal(whole, request.Item4);
        }

        [Theory]
        [InlineData(ServiceType.uFTP)]
        [InlineData(ServiceType.uSMTP)]
        public void RefusedConnectionEndsInError(ServiceType type)
        {
            var events = Upload(new UploadInfo("tester@example.com", "service@example.com", "127.0.0.1", FreePort(), "secret", false), type);
            Assert.Equal(new[] { RESULT_START, RESULT_ERROR }, events);
            Assert.NotEmpty(this.events.Last().Message);
        }

        [Theory]
        [InlineData(ServiceType.uHttpPostMultipart)]
        [InlineData(ServiceType.uSMTP)]
        public void CancelMidTransferEndsCancelled(ServiceType type)
        {
            var listener = Listen();
            if (type == ServiceType.uSMTP)
                Task.Run(() => ReceiveMail(listener));
            var info = new UploadInfo("tester@example.com", "service@example.com", "127.0.0.1", Port(listener), "secret", false);
            var events = Upload(info, type, e =>
            {
                if (e.Type == RESULT_PROGRESS)
                    uploader.CancelUpload(info);
            });
            listener.Stop();
            Assert.Equal(new[] { RESULT_START, RESULT_PROGRESS, RESULT_CANCEL }, events);
        }

        /// <summary>
        /// Mono has no mpr.dll, so connecting to the share fails and the upload ends in its error event.
        /// </summary>
        [Fact]
        public void NetworkShareNeedsWindowsNetworking()
        {
            var events = Upload(new UploadInfo("127.0.0.1", "results", "tester", "secret"), ServiceType.uNetShare);
            Assert.Equal(new[] { RESULT_START, RESULT_ERROR }, events);
            Assert.StartsWith("mpr.dll", this.events.Last().Message);
        }
    }
}
