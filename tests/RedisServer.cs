using System;
using System.Configuration;
using System.Diagnostics;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;

namespace Pelmevia.Tests
{
    /// <summary>
    /// Starts Debian's redis-server on 127.0.0.1 at the port of tests/App.config's RedisConnectionString (what 008's
    /// RemoteDictionaryStore and 007's FederatedStateModel read), without persistence, and stops it by its pid.
    /// </summary>
    public sealed class RedisServer : IDisposable
    {
        readonly Process _process;

        public RedisServer()
        {
            var port = int.Parse(Regex.Match(ConfigurationManager.ConnectionStrings["RedisConnectionString"].ConnectionString, @"127\.0\.0\.1:(\d+)").Groups[1].Value);
            _process = Process.Start(new ProcessStartInfo("redis-server", $"--port {port} --bind 127.0.0.1 --save '' --appendonly no")
            { UseShellExecute = false, RedirectStandardOutput = true });
            for (var deadline = DateTime.UtcNow.AddSeconds(10); ; Thread.Sleep(100))
            {
                try { using (new TcpClient("127.0.0.1", port)) return; }
                catch (SocketException) when (DateTime.UtcNow < deadline && !_process.HasExited) { }
            }
        }

        public void Dispose()
        {
            _process.Kill();
            _process.WaitForExit();
        }
    }
}
