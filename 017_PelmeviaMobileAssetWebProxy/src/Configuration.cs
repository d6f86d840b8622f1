/*
 * Keeps one mutable static Web API base address, shared across the whole process.
 */
using System.Web;

namespace Pelmevia.MobileAsset.Web.Proxy
{
    public class Configuration
    {
        public static string WebApiProxyBaseAddress = "http://localhost:64271";

        public Configuration() {
        }
    }
}
