/*
 * Holds one tenant's federated sign-in settings: ADFS settings (metadata URL, thumbprint), SAML
 * settings (endpoint, certificate, issuer) and a validated flag for each. The Should* checks also
 * require LoginOptions to select that provider. The Can* checks need only the validated flag and
 * an absolute, well-formed URL, so a provider can be usable without being the selected one.
 */
using System;
using Pelmevia.Common.Interface;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Pelmevia.Common.Auth
{
    [Serializable]
    public class FederatedModel
    {
        public string MetadataUrl { get; set; }
        public string Thumbprint { get; set; }
        public bool IgnoreChainErrors { get; set; }
        public bool ADFSValidated { get; set; }

        public string SAMLUrl { get; set; }
        public string Certificate { get; set; }
        public string Issuer { get; set; }
        public bool SAMLValidated { get; set; }
        public bool SAMLIncludeAuthnContext { get; set; }
        public bool SAMLSignatureValidation { get; set; }

        public WtLoginOptions LoginOptions { get; set; }

        /// <summary>
        /// False for a null or relative MetadataUrl: "/metadata" fails the absolute check even when
        /// LoginOptions is Federated and ADFSValidated is true.
        /// </summary>
        public bool ShouldRedirectToADFS()
        {
            return WtLoginOptions.Federated == LoginOptions && ADFSValidated && Uri.IsWellFormedUriString(MetadataUrl, UriKind.Absolute);
        }
        public bool ShouldRedirectToSAML()
        {
            return WtLoginOptions.SAML == LoginOptions && SAMLValidated && Uri.IsWellFormedUriString(SAMLUrl, UriKind.Absolute);
        }
        public bool ShouldRedirect()
        {
            return ShouldRedirectToADFS() || ShouldRedirectToSAML();
        }

        public bool CanRedirectToADFS()
        {
            return ADFSValidated && Uri.IsWellFormedUriString(MetadataUrl, UriKind.Absolute);
        }
        public bool CanRedirectToSAML()
        {
            return SAMLValidated && Uri.IsWellFormedUriString(SAMLUrl, UriKind.Absolute);
        }
        /// <summary>
        /// True when either provider is usable, whatever LoginOptions says; ShouldRedirect is the
        /// variant that honours it.
        /// </summary>
        public bool CanRedirect()
        {
            return CanRedirectToADFS() || CanRedirectToSAML();
        }
    }
}
