using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BulkAttachmentImporter;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Pelmevia.Tests
{
    // 002's window under Xvfb, against the web API stand-in (stubs/WebApiStandIn) on 127.0.0.1.
    // It reads PelmeviaUtilities.txt from the current folder, so these tests share that file's collection.
    [Collection("PelmeviaUtilities.txt")]
    public class BulkAttachmentImporterTests
    {
        [Fact]
        public void Import_PostsTheChosenFilesWithTheirTagsToTheServer()
        {
            using (var server = new WebApiStandIn("good-token"))
            {
                var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
                File.WriteAllText(Path.Combine(folder, "A100.txt"), "note for A100");
                File.WriteAllBytes(Path.Combine(folder, "B200.jpg"), new byte[] { 0xFF, 0xD8, 0xFF });
                var results = Import(server, "good-token", WtFormId.Asset, Directory.GetFiles(folder).OrderBy(file => file).ToArray());

                Assert.Equal(new[] { "Imported A100, B200: 2 attachments stored" }, results);
                var stored = server.Stored()["AttachmentsByTag"];
                Assert.Equal("A100.txt", (string)stored["A100"][0]["AttachmentFileName"]);
                Assert.Equal((int)WtFormId.Asset, (int)stored["B200"][0]["FormId"]);
                Assert.Equal(3, (int)stored["B200"][0]["AttachmentDataSize"]);
            }
        }

        [Fact]
        public void Import_WithABadToken_ShowsTheErrorAndPostsNothing()
        {
            using (var server = new WebApiStandIn("good-token"))
            {
                var file = Path.GetTempFileName();
                var results = Import(server, "bad-token", WtFormId.Asset, new[] { file });

                Assert.Equal(new[] { "The token was refused, or is for another application than the one chosen." }, results);
                Assert.Empty(server.Stored()["AttachmentsByTag"]);
            }
        }

        [Fact]
        public void Import_OfATagThatAlreadyHasAttachments_ShowsTheExistingTag()
        {
            using (var server = new WebApiStandIn("good-token"))
            {
                var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
                File.WriteAllText(Path.Combine(folder, "A100.txt"), "note for A100");
                Import(server, "good-token", WtFormId.Asset, Directory.GetFiles(folder));

                var results = Import(server, "good-token", WtFormId.Asset, Directory.GetFiles(folder));

                Assert.Equal("Attachments exist already for: A100", results.First());
            }
        }

        [Fact]
        public void TokenValidation_AfterAThrottledCheck_ChecksAgainAndPasses()
        {
            // The first check gets an empty 200 asking for a one-second wait (what the code reads as throttling).
            using (var server = new ReplyServer((context, n) => { if (n == 1) context.Response.AddHeader("WWW-Authenticate", "Bearer 1"); return n == 1 ? "" : "{\"Data\":\"MobileAsset\"}"; }))
            {
                File.WriteAllText("PelmeviaUtilities.txt", $"[AttachmentImport]\r\nPublicApiBaseAddress={server.BaseAddress}\r\n");
                WithForm(form => Assert.Equal("OK", form.TokenValidation(server.BaseAddress, "good-token").Result));
                Assert.Equal(2, server.Requests);
            }
        }

        [Fact]
        public void ChoosingTheItemForm_SetsTheApplicationToInventoryControl()
        {
            WithForm(form => Assert.Equal(WtExpApplicationId.InventoryControl, On(form, () =>
            {
                form.FormExportcomboBox.SelectedItem = WtFormId.Item;
                return form.ExpApplicationComboBox.SelectedValue;
            })));
        }

        static List<string> Import(WebApiStandIn server, string token, WtFormId formId, string[] files)
        {
            File.WriteAllText("PelmeviaUtilities.txt", $"[AttachmentImport]\r\nPublicApiBaseAddress={server.BaseAddress}\r\n[Common]\r\nPublicApiToken={token}\r\n");
            var results = new List<string>();
            WithForm(form =>
            {
                On(form, () =>
                {
                    form.FormImportcomboBox.SelectedItem = formId;
                    form.ImportFilesListBox.Items.AddRange(files);
                    form.ImportButton.PerformClick();
                    return 0;
                });
                for (var waited = 0; results.Count == 0 && waited < 300; waited++)
                {
                    Thread.Sleep(100);
                    results = On(form, () => form.ImportResultErrorListView.Items.Cast<ListViewItem>().Select(item => item.Text).ToList());
                }
            });
            return results;
        }

        // Shows the window on the tests' UI thread, as Program.Main does, while the test drives it.
        static void WithForm(Action<MainForm> test)
        {
            var form = FormsUiThread.Run(() => { var shown = new MainForm(); shown.Show(); return shown; });
            try { test(form); }
            finally { On(form, () => { form.Close(); return 0; }); }
        }

        static T On<T>(Control control, Func<T> action) => (T)control.Invoke(action);
    }

    // Answers each request on a free port of 127.0.0.1 with reply(context, its number), for answers the stand-in doesn't give.
    sealed class ReplyServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public readonly string BaseAddress = $"http://127.0.0.1:{WebApiStandIn.FreePort()}";
        public int Requests;

        public ReplyServer(Func<HttpListenerContext, int, string> reply)
        {
            listener.Prefixes.Add(BaseAddress + "/");
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        var context = listener.GetContext();
                        var bytes = Encoding.UTF8.GetBytes(reply(context, Interlocked.Increment(ref Requests)));
                        context.Response.ContentLength64 = bytes.Length;
                        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                        context.Response.Close();
                    }
                }
                catch (Exception) when (!listener.IsListening) { }
            }) { IsBackground = true }.Start();
        }

        public void Dispose() => listener.Close();
    }

    // Starts stubs/WebApiStandIn (copied beside the tests) on a free port of 127.0.0.1.
    sealed class WebApiStandIn : IDisposable
    {
        readonly Process process;
        public readonly string BaseAddress;

        public WebApiStandIn(string token, string serverType = "MobileAsset", string moreArguments = "", int port = 0)
        {
            port = port > 0 ? port : FreePort();
            BaseAddress = $"http://127.0.0.1:{port}";
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebApiStandIn.exe");
            process = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" --port {port} --token {token} --server-type {serverType} {moreArguments}")
            { UseShellExecute = false, RedirectStandardOutput = true });
            Assert.StartsWith("listening on", process.StandardOutput.ReadLine());
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public JObject Stored()
        {
            using (var web = new WebClient())
                return JObject.Parse(web.DownloadString(BaseAddress + "/_stored"));
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            process.Dispose();
        }
    }
}
