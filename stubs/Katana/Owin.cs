// Stand-in for Katana (Owin, Microsoft.Owin): the OWIN host pieces that parts 006/007 call, which no registry
// serves here. Called members only, written from the callers; the pipeline really runs: AppBuilder.Use adds
// middleware, Map branches on a path (the branch built once, with the app), Build gives the function a request
// passes through, which runs it with HttpContext.Current set to it, as IIS's OWIN host does.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using Microsoft.Owin;
using Microsoft.Owin.Extensions;
using Microsoft.Owin.Security;

namespace Owin
{
    public interface IAppBuilder
    {
        IAppBuilder Use(object middleware, params object[] args);
    }

    public static class AppBuilderExtensions
    {
        public static IAppBuilder Use(this IAppBuilder app, Func<IOwinContext, Func<Task>, Task> handler)
            => app.Use(typeof(LambdaMiddleware), handler);

        public static IAppBuilder Map(this IAppBuilder app, string pathMatch, Action<IAppBuilder> configuration)
        {
            var branch = new Microsoft.Owin.Builder.AppBuilder();
            configuration(branch);
            return app.Use(typeof(MapMiddleware), new PathString(pathMatch), branch);
        }

        /// <summary>IIS integrated-pipeline stages mean nothing outside IIS: the middleware runs in order.</summary>
        public static IAppBuilder UseStageMarker(this IAppBuilder app, PipelineStage stage) => app;

        class LambdaMiddleware : OwinMiddleware
        {
            readonly Func<IOwinContext, Func<Task>, Task> handler;
            public LambdaMiddleware(OwinMiddleware next, Func<IOwinContext, Func<Task>, Task> handler) : base(next) { this.handler = handler; }
            public override Task Invoke(IOwinContext context) => handler(context, () => Next.Invoke(context));
        }

        class MapMiddleware : OwinMiddleware
        {
            readonly PathString match;
            readonly OwinMiddleware branch;
            public MapMiddleware(OwinMiddleware next, PathString match, Microsoft.Owin.Builder.AppBuilder branch) : base(next) { this.match = match; this.branch = branch.Build(next); }
            public override async Task Invoke(IOwinContext context)
            {
                string path = context.Request.Path.Value ?? string.Empty;
                if (!path.StartsWith(match.Value, StringComparison.OrdinalIgnoreCase) || (path.Length > match.Value.Length && path[match.Value.Length] != '/'))
                {
                    await Next.Invoke(context);
                    return;
                }
                PathString pathBase = context.Request.PathBase, oldPath = context.Request.Path;
                context.Request.PathBase = new PathString(pathBase.Value + match.Value);
                context.Request.Path = new PathString(path.Substring(match.Value.Length));
                try { await branch.Invoke(context); }
                finally { context.Request.PathBase = pathBase; context.Request.Path = oldPath; }
            }
        }
    }
}

namespace Microsoft.Owin.Builder
{
    using global::Owin;

    public class AppBuilder : IAppBuilder
    {
        readonly List<Tuple<object, object[]>> middlewares = new List<Tuple<object, object[]>>();

        public IAppBuilder Use(object middleware, params object[] args)
        {
            middlewares.Add(Tuple.Create(middleware, args));
            return this;
        }

        /// <summary>Chains the middleware in the order they were added; past the last one the response is 404. A request
        /// runs with HttpContext.Current a System.Web context for its URL (on the calling thread, up to the first
        /// wait), the previous one back after.</summary>
        public Func<IOwinContext, Task> Build()
        {
            OwinMiddleware pipeline = Build(new NotFound());
            return context =>
            {
                HttpContext previous = HttpContext.Current;
                HttpContext.Current = SystemWebContext(context.Request);
                try { return pipeline.Invoke(context); }
                finally { HttpContext.Current = previous; }
            };
        }

        /// <summary>Under Mono the first HttpRequest starts System.Web's HttpRuntime, which hands the process's
        /// configuration to System.Web's (a web application's web.config files: here none, and within a request it
        /// throws); the process's own configuration, this host's web.config, is put back.</summary>
        static HttpContext SystemWebContext(IOwinRequest request)
        {
            FieldInfo configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            object own = configSystem?.GetValue(null);
            var context = new HttpContext(new HttpRequest(string.Empty, request.Uri.GetLeftPart(UriPartial.Path), request.QueryString.Value ?? string.Empty), new HttpResponse(TextWriter.Null));
            configSystem?.SetValue(null, own);
            return context;
        }

        internal OwinMiddleware Build(OwinMiddleware last)
        {
            OwinMiddleware next = last;
            for (int i = middlewares.Count - 1; i >= 0; i--)
            {
                var type = (Type)middlewares[i].Item1;
                next = (OwinMiddleware)Activator.CreateInstance(type, new object[] { next }.Concat(middlewares[i].Item2).ToArray());
            }
            return next;
        }

        class NotFound : OwinMiddleware
        {
            public NotFound() : base(null) { }
            public override Task Invoke(IOwinContext context)
            {
                context.Response.StatusCode = 404;
                return Task.FromResult(0);
            }
        }
    }
}

namespace Microsoft.Owin.Extensions
{
    public enum PipelineStage { MapHandler = 6 }
}

namespace Microsoft.Owin
{
    public abstract class OwinMiddleware
    {
        protected OwinMiddleware(OwinMiddleware next) { Next = next; }
        protected internal OwinMiddleware Next { get; set; }
        public abstract Task Invoke(IOwinContext context);
    }

    public interface IOwinContext
    {
        IOwinRequest Request { get; }
        IOwinResponse Response { get; }
        IAuthenticationManager Authentication { get; }
    }

    public interface IOwinRequest
    {
        IOwinContext Context { get; }
        string Method { get; set; }
        string Scheme { get; set; }
        HostString Host { get; set; }
        PathString PathBase { get; set; }
        PathString Path { get; set; }
        QueryString QueryString { get; set; }
        Uri Uri { get; }
        string ContentType { get; set; }
        Stream Body { get; set; }
        RequestCookieCollection Cookies { get; }
        IPrincipal User { get; set; }
        CancellationToken CallCancelled { get; set; }
        Task<IFormCollection> ReadFormAsync();
    }

    public interface IOwinResponse
    {
        int StatusCode { get; set; }
        IDictionary<string, string[]> Headers { get; }
        void Redirect(string location);
    }

    /// <summary>A request and its response, as a host hands them to the pipeline.</summary>
    public class OwinContext : IOwinContext, IOwinRequest, IOwinResponse
    {
        public OwinContext(string method, Uri uri, IDictionary<string, string> cookies = null)
        {
            Method = method;
            Scheme = uri.Scheme;
            Host = new HostString(uri.Authority);
            Path = new PathString(uri.AbsolutePath);
            QueryString = new QueryString(uri.Query.TrimStart('?'));
            Cookies = new RequestCookieCollection(cookies ?? new Dictionary<string, string>());
            Authentication = new AuthenticationManager();
            StatusCode = 200;
        }
        public IOwinRequest Request => this;
        public IOwinResponse Response => this;
        public IAuthenticationManager Authentication { get; }
        IOwinContext IOwinRequest.Context => this;
        public string Method { get; set; }
        public string Scheme { get; set; }
        public HostString Host { get; set; }
        public PathString PathBase { get; set; } = new PathString(string.Empty);
        public PathString Path { get; set; }
        public QueryString QueryString { get; set; }
        public Uri Uri => new Uri(Scheme + Uri.SchemeDelimiter + Host + PathBase + Path + QueryString);
        public string ContentType { get; set; }
        public Stream Body { get; set; } = new MemoryStream();
        public RequestCookieCollection Cookies { get; }
        public IPrincipal User { get; set; }
        public CancellationToken CallCancelled { get; set; }
        public int StatusCode { get; set; }
        public IDictionary<string, string[]> Headers { get; } = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);

        public void Redirect(string location)
        {
            StatusCode = 302;
            Headers["Location"] = new[] { location };
        }

        public async Task<IFormCollection> ReadFormAsync()
        {
            string text = await new StreamReader(Body).ReadToEndAsync();
            var form = HttpUtility.ParseQueryString(text);
            return new FormCollection(form.AllKeys.Where(k => k != null).ToDictionary(k => k, k => form.GetValues(k)));
        }
    }

    public struct PathString
    {
        public PathString(string value) { Value = value; }
        public string Value { get; }
        public bool HasValue => !string.IsNullOrEmpty(Value);
        public static PathString FromUriComponent(Uri uri) => new PathString(uri.GetComponents(UriComponents.Path, UriFormat.Unescaped) is string p && p.Length > 0 ? "/" + p : string.Empty);
        public override string ToString() => Value ?? string.Empty;
    }

    public struct QueryString
    {
        public QueryString(string value) { Value = value; }
        public string Value { get; }
        public bool HasValue => !string.IsNullOrEmpty(Value);
        public override string ToString() => HasValue ? "?" + Value : string.Empty;
    }

    public struct HostString
    {
        public HostString(string value) { Value = value; }
        public string Value { get; }
        public override string ToString() => Value ?? string.Empty;
    }

    public class RequestCookieCollection
    {
        readonly IDictionary<string, string> cookies;
        public RequestCookieCollection(IDictionary<string, string> cookies) { this.cookies = cookies; }
        public string this[string key] => cookies.TryGetValue(key, out var v) ? v : null;
        public bool Any() => cookies.Count > 0;
    }

    public interface IFormCollection : IEnumerable<KeyValuePair<string, string[]>> { }

    public class FormCollection : Dictionary<string, string[]>, IFormCollection
    {
        public FormCollection(IDictionary<string, string[]> values) : base(values) { }
    }
}

namespace Microsoft.Owin.Logging
{
    using System.Diagnostics;

    public interface ILogger
    {
        bool WriteCore(TraceEventType eventType, int eventId, object state, Exception exception, Func<object, Exception, string> formatter);
    }

    public interface ILoggerFactory
    {
        ILogger Create(string name);
    }

    public static class LoggerExtensions
    {
        public static void WriteVerbose(this ILogger logger, string data) => logger.WriteCore(TraceEventType.Verbose, 0, data, null, null);
        public static void WriteInformation(this ILogger logger, string message) => logger.WriteCore(TraceEventType.Information, 0, message, null, null);
        public static void WriteWarning(this ILogger logger, string message, params string[] args)
            => logger.WriteCore(TraceEventType.Warning, 0, string.Join(Environment.NewLine, new[] { message }.Concat(args)), null, null);
        public static void WriteError(this ILogger logger, string message) => logger.WriteCore(TraceEventType.Error, 0, message, null, null);
        public static void WriteError(this ILogger logger, string message, Exception error)
            => logger.WriteCore(TraceEventType.Error, 0, message, error, (s, e) => s + Environment.NewLine + e);
    }
}
