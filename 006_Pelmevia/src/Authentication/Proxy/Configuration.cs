namespace Pelmevia.Authentication.Proxy {
    /// <summary>
    /// Holds the default proxy base address as a mutable static, shared process-wide.
    /// </summary>
    public class Configuration {
        
        /// <summary>
        /// WebApiProxyBaseAddress is the base URI used to build the base URL, e.g.: &apos;http://.../AuthProxy/api/&apos;, see. 
        /// Values are &lt;remarks&gt; 
        /// http://localhost:22238 - web proxy through IIS 
        /// http://localhost:22239 - self hosted 
        /// &lt;/remarks&gt;
        /// </summary>
        public static string WebApiProxyBaseAddress = "http://localhost:22239";
        
        public Configuration() {
        }
    }
}
