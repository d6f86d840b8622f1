/*
 * An HttpClient with a default 30-second timeout that takes its base address, client secret and
 * optional timeout from a connection string, a SecureWebClient or the app settings. Each loader
 * returns the same instance for chaining. HttpClient refuses changes to Timeout or BaseAddress
 * once it has sent a request, so a loader must run before the first call.
 */
namespace Pelmevia.Authentication.Proxy {
    using System;
    using System.Net.Http;
    using Pelmevia.Common.Class;
    using Pelmevia.Common.ExtensionMethods;
    
    
    public class ProxyClient : HttpClient {
        
        public string ClientSecret { get; set; }
        
        public ProxyClient() {
            this.Timeout = TimeSpan.FromSeconds(30);
        }
        
        public ProxyClient LoadFromConnectionString(string sSTSConnectionString) {
            try {
                // The argument may be a named entry in ConfigurationManager.ConnectionStrings;
                // when a non-empty connection string is found it replaces the argument, and
                // otherwise the argument is parsed as the connection string itself.
                string[] connectionStringAndProviderName = ConfigExtensionMethods.GetConnectionStringAndProviderName(System.Configuration.ConfigurationManager.ConnectionStrings, sSTSConnectionString, true, false);
                if (((connectionStringAndProviderName != null) 
                            && ((connectionStringAndProviderName.Length >= 2) 
                            && !string.IsNullOrEmpty(connectionStringAndProviderName[0])))) {
                    sSTSConnectionString = connectionStringAndProviderName[0];
                }
            }
            catch (Exception) {
                throw;
            }
            string sBaseAddress;
            string sSecret;
            Pelmevia.Common.Class.ProviderInvariantConnectionStringBuilder builder = new Pelmevia.Common.Class.ProviderInvariantConnectionStringBuilder() {
                        ConnectionString = sSTSConnectionString};
            // A cryptographer named by the "Cryptographer" key is used, or else an
            // EntropyCryptographer, and it is disposed once the secret has been decrypted.
            using (Pelmevia.Common.Interface.ICryptographer cryptographer = (builder.CreateInstanceFromKeyName<Pelmevia.Common.Interface.ICryptographer>("Cryptographer") ?? new EntropyCryptographer())) {
                sBaseAddress = builder["AuthenticationServerUrl"];
                // The secret is read and decrypted from the first of these key names that is
                // present.
                sSecret = builder.TryGetDecryptString(cryptographer, "AuthSecret", "Secret", "ClientSecret", "Client Secret");
                // The timeout changes only when one of these keys yields an integer, and otherwise
                // the 30-second default stays.
                builder.TryGetScalar<int>("STSTimeoutSeconds", "TimeoutSeconds", ((System.Action<int>)((int iSeconds) => {
                            this.Timeout = TimeSpan.FromSeconds(iSeconds);
                        })));
            }
            this.BaseAddress = new System.Uri(sBaseAddress);
            this.ClientSecret = sSecret;
            return this;
        }
        
        public ProxyClient LoadFromSecureWebClient(Pelmevia.Common.Class.SecureWebClient secureClient) {
            this.Timeout = secureClient.StsClientTimeout;
            this.BaseAddress = secureClient.AuthenticationServerUrlBaseAddress;
            this.ClientSecret = secureClient.ClientSecret;
            return this;
        }
        
        public ProxyClient LoadFromConfigFile() {
            string sBaseAddress = System.Configuration.ConfigurationManager.AppSettings.GetValueWithDefaultFallback("AuthenticationServerUrl", true, null, false);
            // A missing or empty setting leaves BaseAddress null.
            this.BaseAddress = (!string.IsNullOrEmpty(sBaseAddress) ? new System.Uri(sBaseAddress) : null);
            // The same variable is reused for the secret, and a missing secret becomes an empty
            // string.
            sBaseAddress = System.Configuration.ConfigurationManager.AppSettings.GetValueWithDefaultFallback("AuthSecret", true, null, false);
            this.ClientSecret = (sBaseAddress ?? string.Empty);
            return this;
        }
    }
}
