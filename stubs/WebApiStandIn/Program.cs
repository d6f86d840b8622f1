// Stand-in for the product's web API server, which is not part of this code: the public API that 004's jobs
// (file import, CSV import, Google import), 002's attachment import and 009's message-queue clients call.
// It also stands in for Google's OAuth token endpoint and Admin SDK directory that 004's Google import calls.
// It answers from what it was sent: posted records are kept in memory and read back by GET /_stored.
//
//   mono WebApiStandIn.exe --port 5080 --token <Base64 token> --server-type MobileAsset|InventoryControl
//        [--metadata metadata.json] [--google-directory directory.json] [--google-cert service-account-cert.pem]
//
// Listens on 127.0.0.1 only. Every route but /_stored and Google's asks for "Authorization: Bearer <token>".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WebApiStandIn
{
    public static class Program
    {
        static readonly object Gate = new object();
        static string _token, _serverType, _metadataFile, _directoryFile, _googleCertFile;
        // Records posted to any other path, by path; attachments by tag; message queues by name.
        static readonly Dictionary<string, JArray> Posts = new Dictionary<string, JArray>(StringComparer.OrdinalIgnoreCase);
        static readonly Dictionary<string, JArray> AttachmentsByTag = new Dictionary<string, JArray>(StringComparer.OrdinalIgnoreCase);
        static readonly Dictionary<string, List<JObject>> Queues = new Dictionary<string, List<JObject>>(StringComparer.OrdinalIgnoreCase);
        static readonly HashSet<string> GoogleAccessTokens = new HashSet<string>();
        static long _nextAttachmentId = 1, _nextMessageId = 10000; // 009's subscriber takes ids above 9999 as messages

        public static void Main(string[] args)
        {
            var opts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i + 1 < args.Length; i += 2)
                opts[args[i].TrimStart('-')] = args[i + 1];
            if (!opts.TryGetValue("port", out var port) || !opts.TryGetValue("token", out _token) || !opts.TryGetValue("server-type", out _serverType))
            {
                Console.Error.WriteLine("usage: WebApiStandIn.exe --port N --token T --server-type MobileAsset|InventoryControl [--metadata F] [--google-directory F] [--google-cert F]");
                Environment.Exit(2);
            }
            opts.TryGetValue("metadata", out _metadataFile);
            opts.TryGetValue("google-directory", out _directoryFile);
            opts.TryGetValue("google-cert", out _googleCertFile);

            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Console.WriteLine($"listening on http://127.0.0.1:{port}/");
            while (true)
            {
                var context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    try { Handle(context); }
                    catch (Exception ex) { Console.Error.WriteLine(ex); } // e.g. the client went away
                });
            }
        }

        static void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            var path = request.Url.AbsolutePath.TrimEnd('/');
            string body;
            using (var reader = new StreamReader(request.InputStream, request.ContentEncoding ?? Encoding.UTF8))
                body = reader.ReadToEnd();
            Console.WriteLine($"{request.HttpMethod} {request.Url.PathAndQuery} ({body.Length} chars)");
            int status = 200;
            JToken answer;
            try
            {
                lock (Gate)
                    answer = Route(request, path, body, ref status);
            }
            catch (Exception ex)
            {
                status = 400;
                answer = Envelope(null, ex.Message);
            }
            try
            {
                var bytes = Encoding.UTF8.GetBytes(answer.ToString(Formatting.None));
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
            catch (ObjectDisposedException)
            {
                // HttpListener has answered already (e.g. 411 for a POST without Content-Length).
            }
        }

        static JToken Route(HttpListenerRequest request, string path, string body, ref int status)
        {
            var isPost = request.HttpMethod == "POST";
            if (request.HttpMethod == "GET" && path.Equals("/_stored", StringComparison.OrdinalIgnoreCase))
                return new JObject { ["Posts"] = JObject.FromObject(Posts), ["AttachmentsByTag"] = JObject.FromObject(AttachmentsByTag), ["Queues"] = JObject.FromObject(Queues) };
            if (isPost && path.Equals("/token", StringComparison.OrdinalIgnoreCase))
                return GoogleToken(body, ref status);
            if (isPost && path.Equals("/sts/token", StringComparison.OrdinalIgnoreCase))
                return StsToken(body, ref status);
            if (request.HttpMethod == "GET" && path.StartsWith("/admin/directory/", StringComparison.OrdinalIgnoreCase))
                return GoogleDirectory(request, ref status);

            if (!IsAuthorized(request.Headers["Authorization"]))
            {
                status = 401;
                var denied = Envelope(null, "invalid or missing bearer token");
                denied["HasHttpError"] = true;
                return denied;
            }
            if (isPost && path.EndsWith("/systeminfo/servertype", StringComparison.OrdinalIgnoreCase))
                return Envelope(_serverType);
            if (request.HttpMethod == "GET" && path.EndsWith("/GetMetaData", StringComparison.OrdinalIgnoreCase))
                return _metadataFile == null ? new JArray() : JArray.Parse(File.ReadAllText(_metadataFile));
            if (isPost && path.EndsWith("api/attachments/uplodBatchAttachmentsForForms", StringComparison.OrdinalIgnoreCase))
                return UploadAttachments(JArray.Parse(body));
            if (isPost && path.EndsWith("api/attachments/getAttachmentsByAssociatedTagsList", StringComparison.OrdinalIgnoreCase))
            {
                var found = new JArray(JObject.Parse(body)["AssociatedTags"].Values<string>()
                    .Where(AttachmentsByTag.ContainsKey).SelectMany(tag => AttachmentsByTag[tag]));
                return Envelope(found, null, found.Count);
            }
            if (isPost && path.EndsWith("api/message-queue/enqueue", StringComparison.OrdinalIgnoreCase))
                return Enqueue(JObject.Parse(body));
            if (isPost && path.EndsWith("api/message-queue/dequeue", StringComparison.OrdinalIgnoreCase))
                return Dequeue(JObject.Parse(body));
            if (isPost && path.EndsWith("api/message-queue/acknowledge", StringComparison.OrdinalIgnoreCase))
                return Acknowledge(JObject.Parse(body));
            if (isPost)
            {
                // Any other POST (004's batch saves, the CSV/Google update): keeps the records by path.
                var token = body.Trim().Length == 0 ? new JArray() : JToken.Parse(body);
                var records = token as JArray ?? new JArray(token);
                if (!Posts.TryGetValue(path, out var stored))
                    Posts[path] = stored = new JArray();
                foreach (var record in records)
                    stored.Add(record);
                return Envelope(records, $"{records.Count} records stored at {path}", records.Count);
            }
            status = 404;
            return Envelope(null, $"no route for {request.HttpMethod} {path}");
        }

        static JObject Envelope(JToken data, string message = null, long? count = null, bool hasError = false)
        {
            var messages = new JArray();
            if (message != null)
                messages.Add(new JObject { ["ResultCode"] = hasError || data == null ? 1 : 0, ["Message"] = message, ["FieldName"] = null });
            return new JObject
            {
                ["Data"] = data,
                ["HasError"] = hasError || (data == null && message != null),
                ["HasHttpError"] = false,
                ["HasMessage"] = messages.Count > 0,
                ["Messages"] = messages,
                ["TotalRecordsLongCount"] = count
            };
        }

        // 002: a list of {AttachmentsList:[{AttachmentFileByteArray,AttachmentType,AttachmentFileName}],AttachmentFormType,AssociatedObjectList:[tag…]}.
        static JObject UploadAttachments(JArray batch)
        {
            var saved = new JArray();
            foreach (var model in batch)
                foreach (var tag in model["AssociatedObjectList"].Values<string>())
                    foreach (var file in model["AttachmentsList"])
                    {
                        var entry = new JObject
                        {
                            ["AttachmentId"] = _nextAttachmentId++,
                            ["AssociatedTag"] = tag,
                            ["FormId"] = model["AttachmentFormType"],
                            ["AttachmentType"] = file["AttachmentType"],
                            ["AttachmentFileName"] = file["AttachmentFileName"],
                            ["AttachmentDataSize"] = Convert.FromBase64String((string)file["AttachmentFileByteArray"] ?? "").Length,
                            ["AttachmentFileByteArray"] = file["AttachmentFileByteArray"],
                        };
                        if (!AttachmentsByTag.TryGetValue(tag, out var list))
                            AttachmentsByTag[tag] = list = new JArray();
                        list.Add(entry);
                        saved.Add(entry);
                    }
            return Envelope(saved, $"{saved.Count} attachments stored", saved.Count);
        }

        // 009: EnqueueRequestModel {MsgQueueName,Tenant,PublisherMachine,PublisherProcessId,Priority,RoutingKey,PayloadEnvelop,Preamble}.
        static JObject Enqueue(JObject request)
        {
            var name = (string)request["MsgQueueName"];
            if (string.IsNullOrEmpty(name))
                return Envelope(null, "MsgQueueName is missing", null, true);
            var row = new JObject
            {
                ["MsgQueueIdentityId"] = _nextMessageId++,
                ["MsgQueueName"] = name,
                ["MsgQueueTenant"] = request["Tenant"],
                ["MsgQueuePublisherId"] = $"{request["PublisherMachine"]}:{request["PublisherProcessId"]}",
                ["MsgQueuePriority"] = request["Priority"],
                ["MsgQueueRoutingKey"] = request["RoutingKey"],
                ["MsgQueuePreamble"] = request["Preamble"],
                ["MsgQueueEnvelop"] = request["PayloadEnvelop"]?.ToString(Formatting.None),
                ["MsgQueueInsertUtc"] = DateTime.UtcNow,
                ["MsgQueueDequeueUtc"] = null,
                ["MsgQueueDequeueCount"] = 0,
            };
            if (!Queues.TryGetValue(name, out var queue))
                Queues[name] = queue = new List<JObject>();
            queue.Add(row);
            return Envelope(new JObject { ["MsgQueueIdentityId"] = row["MsgQueueIdentityId"], ["MsgQueueName"] = name });
        }

        // 009: DequeRequestModel {MsgQueueName,SubscriberTimeout}; the oldest message not yet handed out, highest priority first.
        static JObject Dequeue(JObject request)
        {
            var name = (string)request["MsgQueueName"];
            Queues.TryGetValue(name ?? "", out var queue);
            var row = queue?.Where(r => r["MsgQueueDequeueUtc"].Type == JTokenType.Null)
                .OrderByDescending(r => (int?)r["MsgQueuePriority"] ?? 0).FirstOrDefault();
            if (row == null)
                return Envelope(new JObject { ["MsgQueueIdentityId"] = 0, ["MsgQueueName"] = name });
            row["MsgQueueDequeueUtc"] = DateTime.UtcNow;
            row["MsgQueueDequeueCount"] = (int)row["MsgQueueDequeueCount"] + 1;
            return Envelope(row);
        }

        // 009: AcknowledgeModel {MsgQueueName,MsgQueueIdentityId,IsPoison,IsSuccess}: success or poison removes the
        // message, anything else hands it out again.
        static JObject Acknowledge(JObject request)
        {
            var id = (long)request["MsgQueueIdentityId"];
            Queues.TryGetValue((string)request["MsgQueueName"] ?? "", out var queue);
            var row = queue?.FirstOrDefault(r => (long)r["MsgQueueIdentityId"] == id);
            if (row == null)
                return Envelope(null, $"message {id} not in queue {request["MsgQueueName"]}", null, true);
            if ((bool?)request["IsSuccess"] == true || (bool?)request["IsPoison"] == true)
                queue.Remove(row);
            else
                row["MsgQueueDequeueUtc"] = null;
            return Envelope(row);
        }

        // Google's token endpoint: a service account posts grant_type=…jwt-bearer&assertion=<JWT signed with its key>.
        // A Bearer value is the --token itself, or (from 009's SecureWebClient) the Base64 of the signed-in
        // claims "&Token=…&UserId=…", holding the token that /sts/token gave out.
        static bool IsAuthorized(string header)
        {
            if (header == "Bearer " + _token)
                return true;
            try { return header != null && header.StartsWith("Bearer ") && Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(7))).Split('&').Contains("Token=" + _token); }
            catch (FormatException) { return false; }
        }

        static Dictionary<string, string> ParseForm(string body) => body.Split('&').Select(p => p.Split(new[] { '=' }, 2))
            .ToDictionary(p => Uri.UnescapeDataString(p[0]), p => p.Length > 1 ? Uri.UnescapeDataString(p[1].Replace('+', ' ')) : "");

        // The sign-in service of 009's SecureWebClient (AuthenticationServerUrl=http://127.0.0.1:<port>/sts/): a
        // password grant whose password is the --token value gets that token, with the user's name as its id.
        static JToken StsToken(string body, ref int status)
        {
            var form = ParseForm(body);
            if (!form.TryGetValue("grant_type", out var grant) || grant != "password" || !form.TryGetValue("password", out var password) || password != _token)
            {
                status = 400;
                return new JObject { ["error"] = "invalid_grant", ["error_description"] = "The user name or password is incorrect." };
            }
            return new JObject
            {
                ["access_token"] = _token, ["token_type"] = "bearer", ["expires_in"] = 3600, ["user_id"] = form["username"],
                ["user_name"] = form["username"], [".issued"] = DateTime.UtcNow.ToString("R"), [".expires"] = DateTime.UtcNow.AddHours(1).ToString("R"),
            };
        }

        static JToken GoogleToken(string body, ref int status)
        {
            var form = ParseForm(body);
            var parts = (form.TryGetValue("assertion", out var jwt) ? jwt : "").Split('.');
            string error = _googleCertFile == null ? "no --google-cert given to check assertions with"
                : parts.Length != 3 ? "assertion is not a JWT" : null;
            if (error == null)
            {
                var pem = File.ReadAllText(_googleCertFile);
                var der = Convert.FromBase64String(string.Concat(pem.Split('\n').Where(l => !l.StartsWith("-----"))));
                var rsa = (RSA)new X509Certificate2(der).PublicKey.Key;
                var signed = Encoding.ASCII.GetBytes(parts[0] + "." + parts[1]);
                var claims = JObject.Parse(Encoding.UTF8.GetString(Base64Url(parts[1])));
                if (!rsa.VerifyData(signed, Base64Url(parts[2]), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1))
                    error = "assertion signature does not match the service account's certificate";
                else if ((long?)claims["exp"] < DateTimeOffset.UtcNow.ToUnixTimeSeconds())
                    error = "assertion expired";
            }
            if (error != null)
            {
                status = 400;
                return new JObject { ["error"] = "invalid_grant", ["error_description"] = error };
            }
            var accessToken = Guid.NewGuid().ToString("N");
            GoogleAccessTokens.Add(accessToken);
            return new JObject { ["access_token"] = accessToken, ["token_type"] = "Bearer", ["expires_in"] = 3600 };
        }

        static byte[] Base64Url(string s)
        {
            s = s.Replace('-', '+').Replace('_', '/');
            return Convert.FromBase64String(s + new string('=', (4 - s.Length % 4) % 4));
        }

        // Google's directory list: the first array of the --google-directory file, maxResults a page, paged by nextPageToken.
        static JToken GoogleDirectory(HttpListenerRequest request, ref int status)
        {
            var auth = request.Headers["Authorization"] ?? "";
            if (!auth.StartsWith("Bearer ") || !GoogleAccessTokens.Contains(auth.Substring(7)) || _directoryFile == null)
            {
                status = 401;
                return new JObject { ["error"] = new JObject { ["code"] = 401, ["message"] = "invalid credentials or no --google-directory given" } };
            }
            var directory = JObject.Parse(File.ReadAllText(_directoryFile));
            var list = directory.Properties().First(p => p.Value is JArray);
            var items = (JArray)list.Value;
            int.TryParse(request.QueryString["pageToken"], out var start);
            if (!int.TryParse(request.QueryString["maxResults"], out var size) || size <= 0)
                size = 100;
            list.Value = new JArray(items.Skip(start).Take(size));
            if (start + size < items.Count)
                directory["nextPageToken"] = (start + size).ToString();
            return directory;
        }
    }
}
