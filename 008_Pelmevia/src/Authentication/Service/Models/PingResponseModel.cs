namespace Pelmevia.Authentication.Service.Models
{
    /// <summary>
    /// This information is should NOT be shared to anyone but admins, testers, and developers.
    /// 
    /// This model is generated from the security service when using the: GET /api/Utility/Ping
    /// </summary>
    public class PingResponseModel
    {
        /// <summary>
        /// The name of the service
        /// </summary>
        public string ServiceName { get; set; }

        /// <summary>
        /// Version of the service
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// Status of the service as text
        /// </summary>
        public string Status { get; set; }
    }
}
