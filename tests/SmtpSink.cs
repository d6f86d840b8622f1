using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Pelmevia.Tests
{
    /// <summary>
    /// A small SMTP sink on 127.0.0.1 (a free port) for the e-mail tests: it accepts every command and
    /// keeps the text of each message sent with DATA.
    /// </summary>
    public sealed class SmtpSink : IDisposable
    {
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
        public List<string> Messages { get; } = new List<string>();
        public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

        public SmtpSink()
        {
            _listener.Start();
            new Thread(() =>
            {
                try { while (true) Serve(_listener.AcceptTcpClient()); } catch (SocketException) { } catch (ObjectDisposedException) { }
            }) { IsBackground = true }.Start();
        }

        private void Serve(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            using (var reader = new StreamReader(stream, Encoding.ASCII))
            using (var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
            {
                writer.WriteLine("220 sink ready");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    var verb = line.Split(' ')[0].ToUpperInvariant();
                    if (verb == "QUIT") { writer.WriteLine("221 bye"); return; }
                    if (verb == "DATA")
                    {
                        writer.WriteLine("354 end with .");
                        var text = new StringBuilder();
                        while ((line = reader.ReadLine()) != null && line != ".")
                            text.AppendLine(line.StartsWith("..") ? line.Substring(1) : line);
                        lock (Messages) Messages.Add(text.ToString());
                    }
                    writer.WriteLine("250 ok");
                }
            }
        }

        public void Dispose() => _listener.Stop();
    }
}
