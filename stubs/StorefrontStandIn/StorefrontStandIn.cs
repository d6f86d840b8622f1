// Stand-in for the storefront and shipping services that part 001's clients call (ShipStation, BigCommerce,
// WooCommerce, Api2Cart), which can't be reached here. It answers from what it was sent: records posted or put
// are kept in memory by collection (a JSON array body: each record) and read back by the listings, filtered by the
// query's fields other than paging, sorting and include ones (PagingKeys), in the shape each client decodes. Action
// calls (ShipStation's <collection>/<action>, Api2Cart's create and delete) act on the record they name.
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
            var service = path.StartsWith("/stores/") && path.Split('/').Length > 3 ? "bigcommerce" : path.EndsWith(".json") ? "api2cart"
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
                case "woo": // /wp-json/wc/v3/<collection>[/<id>[/<collection>]]: bare arrays and objects; a shop has no API elsewhere
                    if (!path.StartsWith("/wp-json/wc/v3/"))
                    {
                        status = 404;
                        return new JObject { ["code"] = "rest_no_route" };
                    }
                    return Rest(segments.Skip(3).ToArray(), method, input, filter, "id", ref status, query["page"], query["per_page"]);
                case "bigcommerce": // /stores/<hash>/v3/catalog/<collection>[/<id>…]: {"data": …, "meta": …}
                    return new JObject { ["data"] = Rest(segments.Skip(4).ToArray(), method, input, filter, "id", ref status, query["page"], query["limit"]), ["meta"] = new JObject() };
                // /<version>/<entity>.<action>.json with the fields in the query; <entity>.list lists under the entity's last
                // name ("category"; account.cart's under "carts"), another read (webhook.events) under its own
                case "api2cart":
                {
                    var call = segments.Last().Substring(0, segments.Last().Length - 5);
                    string entity = call.Substring(0, call.LastIndexOf('.')), action = call.Substring(entity.Length + 1);
                    // a store's webhooks and carts are kept with their store_key (else left out of the fields, as api_key is)
                    if (query["store_key"] != null && (entity == "webhook" || entity.EndsWith("cart"))) filter["store_key"] = query["store_key"];
                    var fields = JObject.FromObject(filter);
                    if (action == "add") fields.Merge(input);
                    if (call == "account.cart.add") fields["store_key"] = Guid.NewGuid().ToString("n");
                    if (action == "add" || action == "create") return Envelope(Create(entity, fields, "id"));
                    if (action == "delete") // cart.delete by store_key, another by id; one not held: 404 and return_code 101
                    {
                        var removed = (JObject)(entity == "cart" ? Delete("account.cart", "store_key", query["store_key"], ref status) : Delete(entity, "id", query["id"], ref status));
                        removed["deleted"] = status == 200;
                        return Envelope(removed, status == 200 ? 0 : 101);
                    }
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
                    var acted = segments.Length > 1 ? Act(path.Substring(1), name, idName, method, (JObject)input, query["carrierCode"], ref status) : null;
                    if (acted != null) return acted;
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

        /// <summary>
        /// ShipStation's actions (&lt;collection&gt;/&lt;action&gt;, DELETE &lt;collection&gt;/&lt;id&gt;) on the record that the body's id
        /// (a carrier: its code) names; null for another call. Those answering {"success", "message"} answer an id not held as Update does.
        /// </summary>
        JToken Act(string call, string name, string idName, string method, JObject input, string carrierCode, ref int status)
        {
            var id = input[idName]?.ToString();
            JToken done = null;
            switch (method == "DELETE" ? "DELETE" : call)
            {
                case "DELETE":
                    done = Delete(name, idName, call.Split('/')[1], ref status);
                    break;
                case "orders/markasshipped":
                    return Update(name, idName, id, new JObject { ["orderStatus"] = "shipped", ["carrierCode"] = input["carrierCode"],
                        ["trackingNumber"] = input["trackingNumber"], ["shipDate"] = input["shipDate"] ?? DateTime.UtcNow.ToString("yyyy-MM-dd") }, ref status);
                case "orders/holduntil":
                case "orders/restorefromhold":
                    done = Update(name, idName, id, new JObject { ["orderStatus"] = call.EndsWith("holduntil") ? "on_hold" : "awaiting_shipment",
                        ["holdUntilDate"] = input["holdUntilDate"] }, ref status);
                    break;
                case "orders/assignuser":
                    foreach (var orderId in input["orderIds"])
                        if (status == 200) done = Update(name, idName, orderId.ToString(), new JObject { ["userId"] = input["userId"] }, ref status);
                    break;
                case "orders/createlabelfororder": // the label: a shipment of the order, with a tracking number and the label's data
                case "shipments/createlabel":
                    var order = name == "orders" ? Update(name, idName, id, new JObject(), ref status) : new JObject();
                    if (status != 200) return order;
                    input["orderNumber"] = order["orderNumber"];
                    var shipment = Create("shipments", input, "shipmentId");
                    shipment["trackingNumber"] = $"{input["carrierCode"]}-{shipment["shipmentId"]}";
                    shipment["labelData"] = Convert.ToBase64String(Encoding.UTF8.GetBytes(shipment.ToString()));
                    shipment["voided"] = false;
                    return shipment;
                case "shipments/voidlabel":
                    done = Update(name, idName, id, new JObject { ["voided"] = true, ["voidDate"] = DateTime.UtcNow.ToString("s") }, ref status);
                    break;
                case "carriers/getcarrier":
                case "carriers/addfunds":
                    var carrier = Update(name, "code", carrierCode ?? input["carrierCode"]?.ToString(), new JObject(), ref status);
                    if (status != 200 || method == "GET") return carrier;
                    carrier["balance"] = ((decimal?)carrier["balance"] ?? 0) + (decimal)input["amount"];
                    return new JObject((JObject)carrier) { ["success"] = true };
                case "stores/deactivate":
                case "stores/reactivate":
                    done = Update(name, idName, id, new JObject { ["active"] = call.EndsWith("reactivate") }, ref status);
                    break;
                case "webhooks/subscribe":
                    return new JObject { ["id"] = Create(name, new JObject { ["Url"] = input["target_url"], ["HookType"] = input["event"],
                        ["StoreId"] = input["store_id"], ["Name"] = input["friendly_name"], ["Active"] = true }, idName)[idName] };
                case "accounts/registeraccount":
                    return new JObject { ["success"] = true, ["message"] = call, ["sellerId"] = Create(name, input, "sellerId")["sellerId"],
                        ["apiKey"] = Guid.NewGuid().ToString("n"), ["apiSecret"] = Guid.NewGuid().ToString("n") };
                default:
                    return null;
            }
            return status == 200 ? new JObject { ["success"] = true, ["message"] = call } : done;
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

        /// <summary>Removes the record whose idName is id (looked up as Update does: 404 when not held).</summary>
        JToken Delete(string name, string idName, string id, ref int status)
        {
            var item = Update(name, idName, id, new JObject(), ref status);
            Collection(name).Remove(item as JObject);
            return item;
        }

        static JObject Envelope(JToken result, int returnCode = 0) => new JObject { ["return_code"] = returnCode, ["return_message"] = "", ["result"] = result };
    }
}
