/*
 * Groups the API and STS server URLs, the two web clients and an application name into one object.
 */
using System.Net.Http;

namespace Pelmevia.Common.Class
{
    public class ResetAPIPostBuildModel
    {
        public string APIServerUrl { get; set; }
        public string STSServerUrl { get; set; }
        public HttpClient HttpClient { get; set; }
        public SecureWebClient WebClient { get; set; }
        public string ApplicationName { get; set; }
    }
}
