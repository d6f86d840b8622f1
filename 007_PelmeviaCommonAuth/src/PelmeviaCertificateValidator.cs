/*
 * Decides whether a TLS server certificate is accepted for a federation endpoint, and records its
 * thumbprint in SSLThumbprintSeen on every call. A certificate with no policy errors passes. One
 * with chain errors passes only when all of these hold: the host name matches; every chain status
 * is clean or an untrusted root on a self-signed certificate; IgnoreCertificateChainErrors is set;
 * and the thumbprint equals SSLThumbprintParam, or none was given. URL and the SAML flags are only
 * stored here.
 */
using Microsoft.Owin.Security;
using System;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Pelmevia.Common.Auth
{
    public class PelmeviaCertificateValidator : ICertificateValidator
    {
        public string URL;

        public bool IgnoreCertificateChainErrors
        {
            get;
            set;
        }
        public bool? SAMLIncludeAuthnContext
        {
            get;
            set;
        }
        public bool? SAMLSignatureValidation
        {
            get;
            set;
        }

        public string SSLThumbprintParam
        {
            get;
            set;
        }
        public string SSLThumbprintSeen
        {
            get;
            set;
        }

        public PelmeviaCertificateValidator(string sURL, string sSSLThumbprint = null, bool bIgnoreCertificateChainErrors = false, bool? bSAMLIncludeAuthnContext=null, bool? bSAMLSignatureValidation=null)
        {
            URL = sURL;
            SSLThumbprintParam = sSSLThumbprint;
            IgnoreCertificateChainErrors = bIgnoreCertificateChainErrors;
            SAMLIncludeAuthnContext = bSAMLIncludeAuthnContext;
            SAMLSignatureValidation = bSAMLSignatureValidation;
        }

        public bool Validate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            // Recorded before any decision, so callers can read the thumbprint even of a rejected
            // certificate; it is uppercase hex.
            SSLThumbprintSeen = certificate.GetCertHashString();

            if (sslPolicyErrors == SslPolicyErrors.None)
                return true;
            else if ((sslPolicyErrors & SslPolicyErrors.RemoteCertificateChainErrors) != 0)
            {
                // A host name mismatch is rejected even when chain errors are to be ignored.
                if ((sslPolicyErrors & SslPolicyErrors.RemoteCertificateNameMismatch) != 0)
                    return false;
                // ignore errors caused by chains that end in self-signed certificates.
                if (chain != null && chain.ChainStatus != null)
                {
                    foreach (X509ChainStatus status in chain.ChainStatus)
                    {
                        // Self-signed means Subject equals Issuer; skipping this status only lets
                        // evaluation go on to the flag check below, it does not accept the
                        // certificate.
                        if ((certificate.Subject == certificate.Issuer) &&
                           (status.Status == X509ChainStatusFlags.UntrustedRoot))
                        {
                            // Self-signed certificates with an untrusted root are valid.
                            continue;
                        }
                        else
                        {
                            if (status.Status != X509ChainStatusFlags.NoError)
                            {
                                // If there are any other errors in the certificate chain, the certificate is invalid,
                                // so the method returns false.
                                return false;
                            }
                        }
                    }
                }
                if (IgnoreCertificateChainErrors)
                {
                    // The comparison is ordinal and case-sensitive, so SSLThumbprintParam must use
                    // the same uppercase hex. With no parameter, any certificate that got this far
                    // is accepted.
                    if (string.Equals(SSLThumbprintSeen, this.SSLThumbprintParam) || string.IsNullOrEmpty(SSLThumbprintParam))
                        return true;

                }

            }
            // A name mismatch or other policy errors without chain errors end here, as do chain
            // errors when IgnoreCertificateChainErrors is off or the thumbprint differs.
            return false;
        }
    }
}
