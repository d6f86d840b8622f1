// Stand-in for the storefront and shipping services that part 001's clients call (ShipStation, BigCommerce,
// WooCommerce, Api2Cart), which can't be reached here. It answers from what it was sent: records posted or put
// are kept in memory by collection (a JSON array body: each record) and read back by the listings, filtered by the
// query's fields other than paging, sorting and include ones (PagingKeys), in the shape each client decodes.
//
//   mono StorefrontStandIn.exe --port 5090 [--rate-limit N]   (or new StorefrontStandIn(...).Start() in-process)
//
// Listens on 127.0.0.1 only. Each service asks for its own credentials (Basic for ShipStation and WooCommerce,
// X-Auth-Token for BigCommerce, api_key for Api2Cart), else 401. With a rate limit of N, a key's N+1st request
// within one second is answered 429 with Retry-After (and BigCommerce's X-Rate-Limit-Time-Reset-Ms).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace StorefrontStandIn
{
    public class StorefrontStandIn
    {
        static readonly string[] PagingKeys = { "page", "pageSize", "per_page", "limit", "start", "count", "orderby", "order", "sort", "direction",
            "sortBy", "sortDir", "includeShipmentItems", "includeOrderItems", "showInactive", "api_key", "store_key", "params" };
        /// <summary>ShipStation's listings that are bare JSON arrays; its others come as {"&lt;collection&gt;": […], "total", …}.</summary>
        static readonly string[] BareLists = { "warehouses", "carriers", "stores", "users", "tags", "packages", "services" };
        readonly HttpListener _listener = new HttpListener();
        readonly object _gate = new object();
        readonly Dictionary<string, List<JObject>> _collections = new Dictionary<string, List<JObject>>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, List<DateTime>> _recentByKey = new Dictionary<string, List<DateTime>>();
        long _nextId = 1000;

        public int Port { get; }
        public int RateLimitPerSecond { get; set; }
        /// <summary>"METHOD path?query status" of every request answered.</summary>
        public List<string> Log { get; } = new List<string>();

        public StorefrontStandIn(int port, int rateLimitPerSecond = 0)
        {
            Port = port;
            RateLimitPerSecond = rateLimitPerSecond;
            _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        }

        public static void Main(string[] args)
        {
            var opts = new Dictionary<string, string>();
            for (int i = 0; i + 1 < args.Length; i += 2) opts[args[i].TrimStart('-')] = args[i + 1];
            var server = new StorefrontStandIn(int.Parse(opts.TryGetValue("port", out var p) ? p : "5090"),
                int.Parse(opts.TryGetValue("rate-limit", out var r) ? r : "0"));
            server.Start();
            Console.WriteLine($"listening on http://127.0.0.1:{server.Port}/");
            Thread.Sleep(Timeout.Infinite);
        }

        public StorefrontStandIn Start()
        {
            _listener.Start();
            new Thread(() =>
            {
                while (_listener.IsListening)
                {
                    try { var context = _listener.GetContext(); ThreadPool.QueueUserWorkItem(_ => Handle(context)); }
                    catch (Exception) { return; }
                }
            }) { IsBackground = true }.Start();
            return this;
        }

        public void Stop() => _listener.Close();

        void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            string body;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
            var response = context.Response;
            JToken answer;
            int status = 200;
            lock (_gate)
            {
                answer = Route(request, body, response, ref status);
                Log.Add($"{request.HttpMethod} {request.Url.PathAndQuery} {status}");
            }
            var bytes = Encoding.UTF8.GetBytes(answer?.ToString() ?? "");
            response.StatusCode = status;
            response.ContentType = "application/json; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }

        JToken Route(HttpListenerRequest request, string body, HttpListenerResponse response, ref int status)
        {
            var path = request.Url.AbsolutePath.TrimEnd('/');
            var query = request.QueryString;
            var basic = request.Headers["Authorization"]?.StartsWith("Basic ") == true
                ? Encoding.UTF8.GetString(Convert.FromBase64String(request.Headers["Authorization"].Substring(6))) : null;
            var service = path.StartsWith("/stores/") ? "bigcommerce" : path.EndsWith(".json") ? "api2cart"
                : path.StartsWith("/wp-json/wc/") || basic?.StartsWith("ck_") == true ? "woo" : "shipstation";
            var key = service == "bigcommerce" ? request.Headers["X-Auth-Token"]
                : service == "api2cart" ? (query["api_key"] ?? request.Headers["api_key"]) : basic;
            if (string.IsNullOrEmpty(key))
            {
                status = 401;
                return new JObject { ["message"] = "missing credentials" };
            }
            if (RateLimitPerSecond > 0)
            {
                if (!_recentByKey.TryGetValue(key, out var recent)) _recentByKey[key] = recent = new List<DateTime>();
                recent.RemoveAll(t => t < DateTime.UtcNow.AddSeconds(-1));
                if (recent.Count >= RateLimitPerSecond)
                {
                    var waitMs = (int)Math.Ceiling((recent[0].AddSeconds(1) - DateTime.UtcNow).TotalMilliseconds);
                    response.AddHeader("Retry-After", ((waitMs + 999) / 1000).ToString());
                    response.AddHeader("X-Rate-Limit-Time-Reset-Ms", waitMs.ToString());
                    status = 429;
                    return new JObject { ["message"] = "too many requests" };
                }
                recent.Add(DateTime.UtcNow);
            }
            var segments = path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            var filter = query.AllKeys.Where(k => k != null && !PagingKeys.Contains(k, StringComparer.OrdinalIgnoreCase) && !k.Contains(":"))
                .ToDictionary(k => k, k => query[k]);
            var input = body.Trim().Length == 0 ? new JObject() : JToken.Parse(body);
            var method = request.HttpMethod;
            switch (service)
            {
                case "woo": // [/wp-json/wc/v3]/<collection>[/<id>[/<collection>]]: bare arrays and objects
                    return Rest(segments.Skip(path.StartsWith("/wp-json/wc/") ? 3 : 0).ToArray(), method, input, filter, "id", ref status, query["page"], query["per_page"]);
                case "bigcommerce": // /stores/<hash>/v3/catalog/<collection>[/<id>…]: {"data": …, "meta": …}
                    return new JObject { ["data"] = Rest(segments.Skip(4).ToArray(), method, input, filter, "id", ref status, query["page"], query["limit"]), ["meta"] = new JObject() };
                // /<version>/<entity>.<action>.json with the fields in the query; <entity>.list lists under the entity's last
                // name ("category"; account.cart's under "carts"), another read (webhook.events) under its own
                case "api2cart":
                {
                    var call = segments.Last().Substring(0, segments.Last().Length - 5);
                    string entity = call.Substring(0, call.LastIndexOf('.')), action = call.Substring(entity.Length + 1);
                    var fields = JObject.FromObject(filter);
                    if (action == "add") return Envelope(Create(entity, fields, "id"));
                    fields.Remove("id");
                    if (action == "update") return Envelope(Update(entity, "id", query["id"], fields, ref status));
                    var listed = action == "list" ? entity : call;
                    return Envelope(new JObject { [listed == "account.cart" ? "carts" : listed.Split('.').Last()] = new JArray(List(listed, filter)) });
                }
                default: // ShipStation: /<collection>[/create…|/list<collection>|/<id>], listings as {"<collection>": […], "total", "page", "pages"} or BareLists
                {
                    var name = segments[0];
                    if (segments.Length > 1 && segments[1].StartsWith("list")) segments = new[] { name = segments[1].Substring(4) };
                    var idName = name.TrimEnd('s') + "Id";
                    if (method == "POST" && segments.Length > 1 && segments[1].StartsWith("create"))
                        return Create(name, (JObject)input, idName);
                    var answer = Rest(segments, method, input, filter, idName, ref status, query["page"], query["pageSize"]);
                    return answer is JArray list && !BareLists.Contains(name) ? new JObject { [name] = list, ["total"] = list.Count, ["page"] = 1, ["pages"] = 1 } : answer;
                }
            }
        }

        /// <summary>
        /// A path ending in a number names an item (read, or merged by PUT), any other a collection (listed, or added to by
        /// POST; an array body adds each record, or for PUT merges each into the record of its id).
        /// </summary>
        JToken Rest(string[] rest, string method, JToken input, Dictionary<string, string> filter, string idName, ref int status, string page, string size)
        {
            if (long.TryParse(rest.Last(), out _))
                return Update(string.Join("/", rest.Take(rest.Length - 1)), idName, rest.Last(), (JObject)input, ref status);
            var name = string.Join("/", rest);
            if (input is JArray records)
            {
                var answers = new JArray();
                foreach (JObject record in records)
                    answers.Add(method == "POST" ? Create(name, record, idName) : Update(name, idName, record[idName]?.ToString(), record, ref status));
                return answers;
            }
            return method == "POST" ? Create(name, (JObject)input, idName) : Page(List(name, filter), page, size);
        }

        List<JObject> Collection(string name)
        {
            if (!_collections.TryGetValue(name, out var items)) _collections[name] = items = new List<JObject>();
            return items;
        }

        List<JObject> List(string name, Dictionary<string, string> filter)
        {
            return Collection(name).Where(item => filter.All(f => string.Equals(item[f.Key]?.ToString(), f.Value, StringComparison.OrdinalIgnoreCase))).ToList();
        }

        static JArray Page(List<JObject> items, string page, string size)
        {
            int p = int.TryParse(page, out var pp) && pp > 0 ? pp : 1, s = int.TryParse(size, out var ss) && ss > 0 ? ss : 100;
            return new JArray(items.Skip((p - 1) * s).Take(s));
        }

        JObject Create(string name, JObject input, string idName)
        {
            input[idName] = ++_nextId;
            Collection(name).Add(input);
            return input;
        }

        JToken Update(string name, string idName, string id, JObject input, ref int status)
        {
            var item = List(name, new Dictionary<string, string> { [idName] = id }).FirstOrDefault();
            if (item == null)
            {
                status = 404;
                return new JObject { ["message"] = $"no {name} {id}" };
            }
            foreach (var property in input.Properties()) item[property.Name] = property.Value;
            return item;
        }

        static JObject Envelope(JToken result) => new JObject { ["return_code"] = 0, ["return_message"] = "", ["result"] = result };
    }
}
