// Stand-in for Katana's Microsoft.Owin.Security.WsFederation (options, middleware, handler, notifications) that
// part 007 derives from, which no registry serves here. Called members only, written from the callers; the
// protocol and token types come from the served Microsoft.IdentityModel packages.
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.IdentityModel.Protocols;
using Microsoft.IdentityModel.Protocols.WsFederation;
using Microsoft.IdentityModel.Tokens;
using Microsoft.IdentityModel.Tokens.Saml2;
using Microsoft.Owin.Logging;
using Microsoft.Owin.Security.Notifications;
using Owin;

namespace Microsoft.Owin.Security.WsFederation
{
    public class WsFederationAuthenticationOptions : AuthenticationOptions
    {
        public WsFederationAuthenticationOptions() : base("Federation")
        {
            Caption = "Federation";
            TokenValidationParameters = new TokenValidationParameters();
            BackchannelTimeout = TimeSpan.FromMinutes(1);
            UseTokenLifetime = true;
            RefreshOnIssuerKeyNotFound = true;
        }
        public string Caption { get; set; }
        public string MetadataAddress { get; set; }
        public WsFederationConfiguration Configuration { get; set; }
        public IConfigurationManager<WsFederationConfiguration> ConfigurationManager { get; set; }
        public string Wtrealm { get; set; }
        public string Wreply { get; set; }
        public string SignOutWreply { get; set; }
        public PathString CallbackPath { get; set; }
        public ISecureDataFormat<AuthenticationProperties> StateDataFormat { get; set; }
        public TokenValidationParameters TokenValidationParameters { get; set; }
        public ICollection<ISecurityTokenValidator> SecurityTokenHandlers { get; set; }
        public WsFederationAuthenticationNotifications Notifications { get; set; }
        public ICertificateValidator BackchannelCertificateValidator { get; set; }
        public HttpMessageHandler BackchannelHttpHandler { get; set; }
        public TimeSpan BackchannelTimeout { get; set; }
        public bool UseTokenLifetime { get; set; }
        public bool RefreshOnIssuerKeyNotFound { get; set; }
    }

    public class WsFederationAuthenticationNotifications
    {
        public Func<RedirectToIdentityProviderNotification<WsFederationMessage, WsFederationAuthenticationOptions>, Task> RedirectToIdentityProvider { get; set; } = n => Task.FromResult(0);
        public Func<MessageReceivedNotification<WsFederationMessage, WsFederationAuthenticationOptions>, Task> MessageReceived { get; set; } = n => Task.FromResult(0);
        public Func<SecurityTokenReceivedNotification<WsFederationMessage, WsFederationAuthenticationOptions>, Task> SecurityTokenReceived { get; set; } = n => Task.FromResult(0);
        public Func<SecurityTokenValidatedNotification<WsFederationMessage, WsFederationAuthenticationOptions>, Task> SecurityTokenValidated { get; set; } = n => Task.FromResult(0);
        public Func<AuthenticationFailedNotification<WsFederationMessage, WsFederationAuthenticationOptions>, Task> AuthenticationFailed { get; set; } = n => Task.FromResult(0);
    }

    /// <summary>Fills what the options leave open (state format, handlers, notifications, callback path,
    /// configuration manager) and makes a handler a request.</summary>
    public class WsFederationAuthenticationMiddleware : AuthenticationMiddleware<WsFederationAuthenticationOptions>
    {
        private readonly ILogger _logger;

        public WsFederationAuthenticationMiddleware(OwinMiddleware next, IAppBuilder app, WsFederationAuthenticationOptions options) : base(next, options)
        {
            if (Options.StateDataFormat == null)
                Options.StateDataFormat = new PropertiesDataFormat();
            if (Options.SecurityTokenHandlers == null)
                Options.SecurityTokenHandlers = new ISecurityTokenValidator[] { new JwtSecurityTokenHandler(), new Saml2SecurityTokenHandler() };
            if (Options.Notifications == null)
                Options.Notifications = new WsFederationAuthenticationNotifications();
            if (!Options.CallbackPath.HasValue && Uri.TryCreate(Options.Wreply, UriKind.Absolute, out Uri wreply))
                Options.CallbackPath = PathString.FromUriComponent(wreply);
            if (Options.ConfigurationManager == null)
                Options.ConfigurationManager = Options.Configuration != null
                    ? (IConfigurationManager<WsFederationConfiguration>)new StaticConfigurationManager<WsFederationConfiguration>(Options.Configuration)
                    : new ConfigurationManager<WsFederationConfiguration>(Options.MetadataAddress, new WsFederationConfigurationRetriever(),
                        new HttpClient(Options.BackchannelHttpHandler ?? new WebRequestHandler()) { Timeout = Options.BackchannelTimeout });
        }

        protected override AuthenticationHandler<WsFederationAuthenticationOptions> CreateHandler() => new WsFederationAuthenticationHandler(_logger);
    }

    /// <summary>Base of part 007's handler, which overrides every step it takes.</summary>
    public class WsFederationAuthenticationHandler : AuthenticationHandler<WsFederationAuthenticationOptions>
    {
        public WsFederationAuthenticationHandler(ILogger logger) { }
        protected override Task<AuthenticationTicket> AuthenticateCoreAsync() => Task.FromResult<AuthenticationTicket>(null);
    }
}
