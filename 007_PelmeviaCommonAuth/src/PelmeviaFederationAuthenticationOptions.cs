/*
 * Gives each client its own copy of the WS-Federation settings. Create shallow-copies a template
 * and installs a fresh PelmeviaCertificateValidator and cloned TokenValidationParameters. Set then
 * derives the authentication type, caption, reply address, realm and audience from a client id of
 * the form prefix_tenant, and rebuilds the configuration manager for the metadata URL. Get and
 * Save turn the current settings into a FederatedStateModel and write it.
 */
namespace Pelmevia.Common.Auth
{
    using global::System;
    using global::System.Collections;
    using global::System.Diagnostics;
    using global::System.IdentityModel.Tokens.Jwt;
    using global::System.Globalization;
    using global::System.Linq;
    using global::System.Reflection;
    using global::Microsoft.IdentityModel.Tokens;
    using global::Microsoft.IdentityModel.Tokens.Saml;
    using global::Microsoft.IdentityModel.Tokens.Saml2;
    using global::Microsoft.Owin.Security.WsFederation;
    using global::Microsoft.Owin.Security;
    using global::Microsoft.IdentityModel.Protocols.WsFederation;
    using global::Microsoft.IdentityModel.Protocols;
    using Pelmevia.Common.Class;

    public class PelmeviaFederationAuthenticationOptions : WsFederationAuthenticationOptions
    {
        /// <summary>
        /// The ValidationURL needs to be remembered here, rather than passed directly via Set
        /// </summary>
        internal string ValidationURL { get; set; }

        /// <summary>
        /// This makes an Options variant that has SAML handling
        /// </summary>
        /// <param name="clientId"></param>
        /// <param name="sMetadataURL"></param>
        /// <param name="sSSLThumbprint"></param>
        /// <param name="bIgnoreCertificateChainErrors"></param>
        /// <returns></returns>
        public PelmeviaFederationAuthenticationOptions Create(string clientId, string sMetadataURL, string sSSLThumbprint, bool bIgnoreCertificateChainErrors,
            bool bSAMLIncludeAuthnContext, bool bSAMLSignatureValidation)
        {
            // Build initial Options.
            PelmeviaFederationAuthenticationOptions options = MemberwiseClone() as PelmeviaFederationAuthenticationOptions;

            // Install SAML compatible certificate validation
            options.BackchannelCertificateValidator = new PelmeviaCertificateValidator(sMetadataURL, sSSLThumbprint, bIgnoreCertificateChainErrors, bSAMLIncludeAuthnContext, bSAMLSignatureValidation);

            // Make sure AuthenticationOptions does not share TVP instances across instances
            options.TokenValidationParameters = options.TokenValidationParameters.Clone();

            // Initialize client-specific values
            return options.Set(clientId, sMetadataURL, sSSLThumbprint, bIgnoreCertificateChainErrors, bSAMLIncludeAuthnContext, bSAMLSignatureValidation);
        }
        /// <summary>
        /// Reconfigure as necessary.
        /// </summary>
        /// <param name="clientId"></param>
        /// <param name="sMetadataURL"></param>
        /// <param name="sSSLThumbprint"></param>
        /// <param name="bIgnoreCertificateChainErrors"></param>
        /// <returns></returns>
        public PelmeviaFederationAuthenticationOptions Set(string clientId, string sMetadataURL, string sSSLThumbprint, bool bIgnoreCertificateChainErrors, bool bSAMLIncludeAuthnContext, bool bSAMLSignatureValidation)
        {
            // For clientId abc_tenant1 this gives AuthenticationType
            // abc_tenant1.FederationAuthentication and Caption abc tenant1; Get strips the same
            // suffix to recover the client id.
            AuthenticationType = clientId + ".FederationAuthentication";
            Caption = clientId.Replace("_", " ");
            MetadataAddress = sMetadataURL;
            // The validator must be the PelmeviaCertificateValidator installed by Create; for any
            // other type the property returns null and the next line throws.
            PelmeviaCertificateValidator validator = PelmeviaValidator;
            validator.URL = sMetadataURL;
            validator.SSLThumbprintParam = sSSLThumbprint;
            validator.IgnoreCertificateChainErrors = bIgnoreCertificateChainErrors;
            validator.SAMLIncludeAuthnContext = bSAMLIncludeAuthnContext;
            validator.SAMLSignatureValidation = bSAMLSignatureValidation;

            // make ADFS reconfigure to the modified URL
            if (null != ConfigurationManager)
            {
                // Replacing the manager makes the next metadata request use the new
                // MetadataAddress; with a fixed Configuration a static manager is used instead.
                if (null != Configuration)
                {
                    ConfigurationManager = new StaticConfigurationManager<WsFederationConfiguration>(Configuration);
                }
                else
                {
                    // Reuses the existing manager's retrievers read from its private
                    // _configRetriever and _docRetriever fields. If either field name does not
                    // exist, GetField returns null and the chained GetValue throws
                    // NullReferenceException.
                    var retriever = ConfigurationManager.GetType().GetField("_configRetriever", BindingFlags.NonPublic | BindingFlags.GetField | BindingFlags.Instance).GetValue(ConfigurationManager) as WsFederationConfigurationRetriever;
                    var httpClient = ConfigurationManager.GetType().GetField("_docRetriever", BindingFlags.NonPublic | BindingFlags.GetField | BindingFlags.Instance).GetValue(ConfigurationManager) as HttpDocumentRetriever;
                    ConfigurationManager = new ConfigurationManager<WsFederationConfiguration>(MetadataAddress, retriever, httpClient);
                }
            }

            // HACK: get tenant out of clientId
            string[] unscore = clientId.Split(new string[] { "_" }, 2, StringSplitOptions.RemoveEmptyEntries);
            // Splits at the first underscore only and drops empty parts, so abc_tenant_x gives abc
            // and tenant_x. A clientId without an inner underscore yields one part, and in release
            // builds unscore[1] then throws IndexOutOfRangeException.
            Debug.Assert(2==unscore.Count() );
            Debug.Assert(!string.IsNullOrEmpty(unscore[0]));
            Debug.Assert(!string.IsNullOrEmpty(unscore[1]));
            // Passes the part after the underscore first and the part before it second.
            string sMVCCallback = TenantExtractor.GetMVCCallbackfromTenantId(unscore[1], unscore[0]);

            // The callback must be an absolute URI, or this constructor throws UriFormatException.
            Uri uriRealm = new Uri(sMVCCallback);
            Uri uriReply = new Uri(uriRealm, "Account/LoginCallbackAdfs?provider=" + AuthenticationType);
            Wreply = uriReply.ToString();
            Wtrealm = uriRealm.AbsoluteUri;
            // Sets the expected token audience to the realm just computed.
            TokenValidationParameters.ValidAudience = Wtrealm;
            return this;
        }
        public PelmeviaCertificateValidator PelmeviaValidator
        {
            get
            {
                PelmeviaCertificateValidator validator = BackchannelCertificateValidator as PelmeviaCertificateValidator;
                Debug.Assert(validator != null);
                return validator;
            }
        }
        /// <summary>
        /// Reads the tenant back out of AuthenticationType. For
        /// abc_tenant1.FederationAuthentication, the first underscore is at index 3, the text
        /// starts at 4 and the last dot is at 11, so sTenant becomes tenant1. It returns false and
        /// leaves sTenant unchanged when there is no underscore past index 0 or no dot after it.
        /// </summary>
        public bool GetTenantName(ref string sTenant)
        {
            bool bReturn = false;
            if (null != this)
            {
                if (!string.IsNullOrEmpty(AuthenticationType))
                {
                    int index1 = AuthenticationType.IndexOf("_");
                    if (index1 > 0)
                    {
                        ++index1; // to next character after "_"
                        int index2 = AuthenticationType.LastIndexOf(".");
                        if (index2 > index1)
                        {
                            bReturn = true; // we have a return value
                            sTenant = AuthenticationType.Substring(index1, index2 - index1);
                        }
                    }
                }
            }
            return bReturn;
        }
        /// <summary>
        /// Persists a snapshot built by Get, so only the values Get copies are written.
        /// </summary>
        public void Save()
        {
            FederatedStateModel m = Get();
            m.Write();
        }
        /// <summary>
        /// Builds a new model on each call from the current options and validator values; as in
        /// Set, the validator must be a PelmeviaCertificateValidator.
        /// </summary>
        public FederatedStateModel Get()
        {
            PelmeviaCertificateValidator validator = PelmeviaValidator;
            FederatedStateModel m = new FederatedStateModel()
            {
                Model = new FederatedModel()
                {
                    MetadataUrl = MetadataAddress,
                    Thumbprint = validator.SSLThumbprintParam,
                    IgnoreChainErrors = validator.IgnoreCertificateChainErrors,
                },
                ClientId = AuthenticationType.Replace(".FederationAuthentication", ""),
                SSLThumbprintSeen = validator.SSLThumbprintSeen,
                ValidationURL = ValidationURL,
            };
            return m;
        }
    }
}
