using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace Pelmevia.Tests
{
    /// <summary>
    /// Starts the hosts the programs' jobs call, on 127.0.0.1 (the web API stand-in, slapd as AD LDS), with a
    /// service-account key pair made for the run, and runs a program with mono as the README says.
    /// </summary>
    public sealed class StandInHosts : IDisposable
    {
        public static readonly string RepoRoot = FindRepoRoot();
        static readonly string Configuration = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Parent.Name;
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "pelmevia-tests-" + Guid.NewGuid().ToString("N"));
        public readonly string Token = Convert.ToBase64String(Encoding.ASCII.GetBytes("stand-in-token"));
        public readonly int LdapPort = WebApiStandIn.FreePort();
        public string ApiBase => _api.BaseAddress + "/";
        public string GoogleKeyFile => Path.Combine(Dir, "google-key.json");
        readonly WebApiStandIn _api;

        public StandInHosts()
        {
            Directory.CreateDirectory(Dir);
            _api = new WebApiStandIn(Token, "MobileAsset", $"--metadata {Dir}/metadata.json --google-directory {Dir}/directory.json --google-cert {Dir}/cert.pem");
            Shell($"openssl req -x509 -newkey rsa:2048 -nodes -keyout key.pem -out cert.pem -subj /CN=stand-in -days 1");
            File.WriteAllText(GoogleKeyFile, new JObject
            {
                ["type"] = "service_account", ["project_id"] = "stand-in", ["private_key_id"] = "1",
                ["private_key"] = File.ReadAllText(Path.Combine(Dir, "key.pem")),
                ["client_email"] = "importer@stand-in.iam.gserviceaccount.com", ["client_id"] = "1",
                ["token_uri"] = ApiBase + "token",
            }.ToString());
            File.WriteAllText(Path.Combine(Dir, "metadata.json"), "[{\"FfmId\":1,\"FfmField\":\"AssetSerialNumber\",\"FflLabel\":\"Serial\"}]");
            File.WriteAllText(Path.Combine(Dir, "directory.json"), "{\"kind\":\"admin#directory#mobiledevices\",\"mobiledevices\":["
                + "{\"deviceId\":\"d1\",\"serialNumber\":\"SN-1\",\"model\":\"Pixel 7\",\"status\":\"APPROVED\"},"
                + "{\"deviceId\":\"d2\",\"serialNumber\":\"SN-2\",\"model\":\"Pixel 8\",\"status\":\"BLOCKED\"},"
                + "{\"deviceId\":\"d3\",\"serialNumber\":\"SN-3\",\"model\":\"iPhone 15\",\"status\":\"APPROVED\"}]}");
            Shell($"bash \"{Path.Combine(RepoRoot, "stubs/LdapStandIn/start-slapd.sh")}\" {LdapPort} slapd");
        }

        public static string Exe(string projectDir, string name) => Path.Combine(RepoRoot, projectDir, "bin", Configuration, "net48", name + ".exe");

        public JObject Stored() => _api.Stored();

        /// <summary>
        /// Runs `mono exe args` in workDir. With pressKeyWhen, the program gets a terminal (script(1)) and a key press
        /// once pressKeyWhen() holds, as a person would press it at its "press any key" prompt.
        /// </summary>
        public string Run(string workDir, string exe, string args, Func<bool> pressKeyWhen = null)
        {
            var command = $"mono \"{exe}\" {args}";
            var start = pressKeyWhen == null ? new ProcessStartInfo("mono", $"\"{exe}\" {args}")
                : new ProcessStartInfo("script", $"-qec '{command}' /dev/null");
            start.WorkingDirectory = workDir;
            start.UseShellExecute = false;
            start.RedirectStandardInput = start.RedirectStandardOutput = start.RedirectStandardError = true;
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            start.EnvironmentVariables["TERM"] = "xterm";
            using (var process = Process.Start(start))
            {
                var output = new StringBuilder();
                process.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
                process.ErrorDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                var deadline = DateTime.UtcNow.AddSeconds(120);
                if (pressKeyWhen != null)
                {
                    while (!process.HasExited && !pressKeyWhen() && DateTime.UtcNow < deadline)
                        Thread.Sleep(250);
                    Thread.Sleep(500);
                    if (!process.HasExited)
                        process.StandardInput.Write("x");
                }
                if (!process.WaitForExit((int)Math.Max(1000, (deadline - DateTime.UtcNow).TotalMilliseconds)))
                    process.Kill();
                process.WaitForExit();
                lock (output)
                    return output.ToString();
            }
        }

        void Shell(string command)
        {
            using (var process = Process.Start(new ProcessStartInfo("bash", $"-c \"{command.Replace("\"", "\\\"")}\"") { WorkingDirectory = Dir, UseShellExecute = false, RedirectStandardError = true }))
            {
                var error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new InvalidOperationException($"{command}: {error}");
            }
        }

        static string FindRepoRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Pelmevia.sln")))
                dir = dir.Parent;
            return dir.FullName;
        }

        public void Dispose()
        {
            _api.Dispose();
            var slapdPid = Path.Combine(Dir, "slapd", "slapd.pid");
            if (File.Exists(slapdPid))
                Process.GetProcessById(int.Parse(File.ReadAllText(slapdPid).Trim())).Kill();
        }
    }
}
