/*
 * Keeps one WS-Federation middleware per client id. Each is a shallow copy of the most recently
 * constructed pipeline instance, with its own options, certificate validator, logger and metadata
 * configuration manager. Set looks up the static map under the reader/writer lock. On a miss it
 * clones gHead, runs Construct, links the copy into the pipeline right after gHead and records it
 * in the map. On a hit it only reconfigures when the metadata URL, thumbprint or chain-error flag
 * differ. The properties forward to the options and their PelmeviaCertificateValidator, and
 * setting ValidationURL also persists through Save.
 */
namespace Pelmevia.Common.Auth
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Collections.Specialized;
    using global::System.Diagnostics;
    using global::System.IdentityModel.Tokens.Jwt;
    using global::System.Net.Http;
    using global::System.Reflection;
    using global::System.Security.Cryptography.X509Certificates;
    using global::System.Threading;
    using global::Microsoft.IdentityModel.Tokens;
    using global::Microsoft.IdentityModel.Tokens.Saml;
    using global::Microsoft.IdentityModel.Tokens.Saml2;
    using global::Microsoft.Owin;
    using global::Microsoft.Owin.Logging;
    using global::Microsoft.Owin.Security;
    using global::Microsoft.Owin.Security.WsFederation;
    using global::Microsoft.IdentityModel.Protocols;
    using Owin;
    using global::System.Net;
    using global::System.Linq;
    using Pelmevia.Common.Interface;
    using Pelmevia.Common.Class;
    using global::System.Net.Security;
    using global::System.Text.RegularExpressions;
    using System.Configuration;
    using global::Microsoft.IdentityModel.Protocols.WsFederation;

    /// <summary>
    /// Subclass represents a single microsoft ADFS endpoint.
    /// </summary>
    public class PelmeviaFederationAuthenticationMiddleware : WsFederationAuthenticationMiddleware
    {
        public const string SettingsKey = "_AD_FS_FederatedModel";

        /// <summary>
        /// Constructor for new instance: remember the previous gHead and become the new gHead.
        /// </summary>
        /// <param name="next"></param>
        /// <param name="app"></param>
        /// <param name="options"></param>
        public PelmeviaFederationAuthenticationMiddleware(OwinMiddleware next, IAppBuilder app, PelmeviaFederationAuthenticationOptions options)
            : base(next, app, options)
        {
            // Each constructed instance records the previous head, so mNext walks back through
            // construction order until Set repoints gHead.mNext at a clone.
            mNext = gHead;
            gHead = this;
        }
        /// <summary>
        /// Get the one with the given clientId
        /// </summary>
        /// <param name="clientId"></param>
        /// <returns></returns>
        public static PelmeviaFederationAuthenticationMiddleware Get(string clientId)
        {
            PelmeviaFederationAuthenticationMiddleware middleware = null;      // Return value
            using (new ReadLockSlim(m_readerWriterLockSlim))
            {
                // TryGetValue leaves middleware null when clientId is not registered, which Set
                // treats as the signal to create one; a null clientId makes the dictionary throw
                // ArgumentNullException.
                m_mapMiddleware.TryGetValue(clientId, out middleware);
            }
            return middleware;
        }

        /// <summary>
        /// Get a list of the AD-FS middleware authentications
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<AuthenticationDescription> GetExternalAuthenticationTypes()
        {
            // The list is filled under the read lock so callers can enumerate it after the lock is
            // released. Only clients added through Set appear, because gHead itself is never put
            // in the map.
            List<AuthenticationDescription> listExternalAuthenticationTypes = new List<AuthenticationDescription>();
            using (new ReadLockSlim(m_readerWriterLockSlim))
            {
                foreach (var pair in m_mapMiddleware)
                {
                    listExternalAuthenticationTypes.Add(
                        new AuthenticationDescription()
                        {
                            AuthenticationType = pair.Value.Options.AuthenticationType,
                            Caption = pair.Value.Options.Caption,
                        });
                }
            }
            return listExternalAuthenticationTypes;
        }

        /// <summary>
        /// Clone gHead for a new instance.
        /// </summary>
        /// <param name="clientId"></param>
        /// <param name="sMetadataURL"></param>
        /// <param name="sSSLThumbprint"></param>
        /// <param name="bIgnoreCertificateChainErrors"></param>
        /// <param name="logger"></param>
        /// <returns></returns>
        public static PelmeviaFederationAuthenticationMiddleware Set(
            string clientId, string sMetadataURL, string sSSLThumbprint, 
            bool bIgnoreCertificateChainErrors, IPelmeviaLogging logger, 
            bool bSAMLIncludeAuthnContext,bool bSAMLSignatureValidation)
        {
            // Stays true when the instance already existed; a freshly cloned instance sets it to
            // false because Construct has just applied every parameter.
            bool bConstruct = true;

            // The read-locked lookup covers the common case; the write lock is only taken when the
            // client is not yet known.
            PelmeviaFederationAuthenticationMiddleware instance = PelmeviaFederationAuthenticationMiddleware.Get(clientId);
            if (null == instance)
            {
                // adminSetting requires a new configuration
                using (new WriteLockSlim(m_readerWriterLockSlim))
                {
                    // re-test for null after write-lock obtained
                    // if instance known, keep existing configuration.
                    if (!m_mapMiddleware.TryGetValue(clientId, out instance))
                    {
                        // MemberwiseClone is shallow, so the clone starts with gHead's Options,
                        // Next and mNext references until Construct replaces Options and m_Logger.
                        // gHead must already be set by the constructor, which means the OWIN
                        // pipeline has built at least one instance.
                        instance = gHead.MemberwiseClone() as PelmeviaFederationAuthenticationMiddleware;
                        instance.Construct(clientId, sMetadataURL, sSSLThumbprint, bIgnoreCertificateChainErrors, logger, bSAMLIncludeAuthnContext, bSAMLSignatureValidation);
                        bConstruct = false;

                        // push into the chain.
                        Debug.Assert(gHead.Next == instance.Next, "Head.Next != Next");
                        // Inserts the clone right after gHead, and the clone keeps forwarding to
                        // what gHead forwarded to before through its copied Next. For example
                        // head→A→X becomes head→B→A→X after adding B.
                        gHead.Next = gHead.mNext = instance;
                        m_mapMiddleware.Add(clientId, instance);
                    }
                }
            }
            // An existing client is reconfigured only when a connection setting changed. For
            // example, the same URL and thumbprint with the chain flag flipped from false to true
            // calls Options.Set, while identical values leave the running configuration untouched.
            if (null != instance && bConstruct && (!string.Equals(instance.Options.MetadataAddress, sMetadataURL) || !string.Equals(instance.SSLThumbprintParam, sSSLThumbprint) || (instance.IgnoreCertificateChainErrors != bIgnoreCertificateChainErrors)))
                instance.PelmeviaOptions.Set(clientId, sMetadataURL, sSSLThumbprint, bIgnoreCertificateChainErrors, bSAMLIncludeAuthnContext, bSAMLSignatureValidation);

            return instance;
        }
        /// <summary>
        /// Some members of the model are not backed by options, so we manage them with the middlware.
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public static PelmeviaFederationAuthenticationMiddleware Set(FederatedStateModel m)
        {
            // Delegates to the parameter overload with the stored model's values and the shared
            // logger, then fills in two values that live only on the validator and options.
            PelmeviaFederationAuthenticationMiddleware middleware = PelmeviaFederationAuthenticationMiddleware.Set(
                m.ClientId, m.Model.MetadataUrl, m.Model.Thumbprint, m.Model.IgnoreChainErrors, FederatedStateModel.Logger.Value, m.Model.SAMLIncludeAuthnContext, m.Model.SAMLSignatureValidation);

            // Don't overwrite existing if nothing new.
            if (String.IsNullOrEmpty(middleware.ValidationURL) && !String.IsNullOrEmpty(m.ValidationURL))
                middleware.ValidationURL = m.ValidationURL;
            // As with ValidationURL, an existing non-empty value wins over the model's, so a
            // reload never clears what was already seen. Assigning ValidationURL also calls Save
            // through its setter.
            if (String.IsNullOrEmpty(middleware.SSLThumbprintSeen) && !String.IsNullOrEmpty(m.SSLThumbprintSeen))
                middleware.SSLThumbprintSeen = m.SSLThumbprintSeen;

            return middleware;
        }

        /// <summary>
        /// Construct the AD-FS service endpoint.
        /// </summary>
        /// <param name="sSSLThumbprint"></param>
        /// <param name="bIgnoreCertificateChainErrors"></param>
        /// <param name="logger"></param>
        /// <param name="bSAMLIncludeAuthnContext"></param>
        /// <param name="bSAMLSignatureValidation"></param>
        private void Construct(
            string clientId, string sMetadataURL, string sSSLThumbprint, 
            bool bIgnoreCertificateChainErrors, IPelmeviaLogging logger, 
            bool bSAMLIncludeAuthnContext, bool bSAMLSignatureValidation)
        {
            // plug in logger
            m_Logger = new Logger(logger, clientId);
            using (logger.BeginDebugTraceScope(this, new { clientId, sMetadataURL, sSSLThumbprint, bIgnoreCertificateChainErrors, bSAMLIncludeAuthnContext, bSAMLSignatureValidation }.AsString()))
            {
                // For this class BaseType is WsFederationAuthenticationMiddleware, and its private
                // _logger field is overwritten so the base class logs through the per-client
                // Logger. If the field is not found, the base keeps its own logger and nothing
                // fails.
                Type base_type = this.GetType().BaseType;
                FieldInfo field_info = base_type.GetField("_logger", BindingFlags.NonPublic | BindingFlags.Instance);
                if (null != field_info)
                    field_info.SetValue(this, m_Logger);

                // Setup Options: Force the base class to use my configure-dependent derived options class.
                PelmeviaFederationAuthenticationOptions wop = this.PelmeviaOptions;
                // Create copies the options inherited from gHead and gives the copy its own
                // validator and TokenValidationParameters, so reconfiguring one client does not
                // reach the others.
                Options = wop.Create(clientId, sMetadataURL, sSSLThumbprint, bIgnoreCertificateChainErrors, bSAMLIncludeAuthnContext, bSAMLSignatureValidation);

                // Handlers are only installed when none are configured; the list covers JWT, SAML
                // 2.0 and SAML 1.1 tokens.
                if (Options.SecurityTokenHandlers == null)
                {
                    var handlers = new List<SecurityTokenHandler>();
                    // We are only supporting Jwt, Saml and Saml2 default token types
                    handlers.Add(new JwtSecurityTokenHandler());
                    handlers.Add(new Saml2SecurityTokenHandler());
                    handlers.Add(new SamlSecurityTokenHandler());
                    Options.SecurityTokenHandlers = handlers.ToArray();
                }
                if (Options.Notifications == null)
                {
                    Options.Notifications = new WsFederationAuthenticationNotifications();
                }

                // If they give us a full url for Wreply, parse out the advertised CallbackPath
                Uri wreplyUri;
                if (!String.IsNullOrEmpty(Options.Wreply) && Uri.TryCreate(Options.Wreply, UriKind.Absolute, out wreplyUri))
                {
                    Options.CallbackPath = PathString.FromUriComponent(wreplyUri);
                }

                if (Options.Configuration != null)
                {
                    Options.ConfigurationManager = new StaticConfigurationManager<WsFederationConfiguration>(Options.Configuration);
                }
                else
                {
                    // Metadata is fetched from MetadataAddress over a backchannel client whose
                    // handler carries the certificate validator installed by Create.
                    HttpClient httpClient = new HttpClient(ResolveHttpMessageHandler(Options));
                    httpClient.Timeout = Options.BackchannelTimeout;
                    // Responses larger than 10,485,760 bytes are rejected by HttpClient.
                    httpClient.MaxResponseContentBufferSize = 1024 * 1024 * 10; // 10 MB
                    Options.ConfigurationManager = new ConfigurationManager<WsFederationConfiguration>(Options.MetadataAddress, new WsFederationConfigurationRetriever(), httpClient);
                }
            }
        }

        /// <summary>
        /// Constructs the handler with the plugged-in logger.
        /// </summary>
        /// <returns></returns>
        protected override AuthenticationHandler<WsFederationAuthenticationOptions> CreateHandler()
        {
            PelmeviaFederationAuthenticationHandler handler = new PelmeviaFederationAuthenticationHandler(m_Logger);
            return handler;
        }

        /// <summary>
        /// Copied from related extension method, because it's internal.
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        private static HttpMessageHandler ResolveHttpMessageHandler(WsFederationAuthenticationOptions options)
        {
            HttpMessageHandler handler = options.BackchannelHttpHandler ?? new WebRequestHandler();

            // If they provided a validator, apply it or fail.
            if (options.BackchannelCertificateValidator != null)
            {
                // Set the cert validate callback
                var webRequestHandler = handler as WebRequestHandler;
                // Create always installs a certificate validator, so a custom
                // BackchannelHttpHandler must be a WebRequestHandler or building the client throws
                // here.
                if (webRequestHandler == null)
                {
                    throw new InvalidOperationException("null ==  handler as WebRequestHandler");
                }

                webRequestHandler.ServerCertificateValidationCallback = options.BackchannelCertificateValidator.Validate;
            }

            return handler;
        }

        /// <summary>
        /// Convenience accessor for Options, as its runtime type is PelmeviaFederationAuthenticationOptions.
        /// </summary>
        public PelmeviaFederationAuthenticationOptions PelmeviaOptions
        {
            get 
            {
                PelmeviaFederationAuthenticationOptions options = Options as PelmeviaFederationAuthenticationOptions; 
                // The assert only fires in debug builds. In release a non-Pelmevia Options returns
                // null, and the callers then throw NullReferenceException.
                Debug.Assert(options != null);
                return options;
            }
        }
        /// <summary>
        /// Reads and writes the validator on this client's options directly; changing it does not
        /// rebuild the configuration manager.
        /// </summary>
        public bool IgnoreCertificateChainErrors
        {
            get
            {
                return PelmeviaOptions.PelmeviaValidator.IgnoreCertificateChainErrors;
            }
            set
            {
                PelmeviaOptions.PelmeviaValidator.IgnoreCertificateChainErrors = value;
            }
        }
        public string SSLThumbprintParam
        {
            get
            {
                return PelmeviaOptions.PelmeviaValidator.SSLThumbprintParam;
            }
            set
            {
                PelmeviaOptions.PelmeviaValidator.SSLThumbprintParam = value;
            }
        }
        public string SSLThumbprintSeen
        {
            get
            {
                return PelmeviaOptions.PelmeviaValidator.SSLThumbprintSeen;
            }
            set
            {
                PelmeviaOptions.PelmeviaValidator.SSLThumbprintSeen = value;
            }
        }
        /// <summary>
        /// Setting the value also persists the options through Save, which writes a
        /// FederatedStateModel.
        /// </summary>
        public string ValidationURL
        {
            get
            {
                return PelmeviaOptions.ValidationURL;
            }
            set
            {
                PelmeviaOptions.ValidationURL = value;
                PelmeviaOptions.Save();
            }
        }

        /// <summary>
        /// The most recently constructed pipeline instance; Set clones it as the template for every
        /// new client and links each clone after it.
        /// </summary>
        internal static PelmeviaFederationAuthenticationMiddleware gHead = null;
        /// <summary>
        /// Guards m_mapMiddleware: lookups take the read lock and insertion in Set takes the write
        /// lock.
        /// </summary>
        internal static ReaderWriterLockSlim m_readerWriterLockSlim = new ReaderWriterLockSlim();
        /// <summary>
        /// Maps each client id to its cloned middleware; this code only ever adds entries.
        /// </summary>
        internal static Dictionary<string, PelmeviaFederationAuthenticationMiddleware> m_mapMiddleware = new Dictionary<string, PelmeviaFederationAuthenticationMiddleware>();
        internal PelmeviaFederationAuthenticationMiddleware mNext;
        protected Logger m_Logger;
    }
}
