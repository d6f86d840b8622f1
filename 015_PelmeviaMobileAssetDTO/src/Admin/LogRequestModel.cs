using Kendo.DynamicLinq;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using Pelmevia.Common.Class;
using Pelmevia.Common.ExtensionMethods;

namespace Pelmevia.MobileAsset.DTO.Admin
{
    /// <summary>
    /// Request for the log entries of one tenant.
    /// </summary>
    public class LogRequestModel
    {
        /// <summary>
        /// Name of the tenant whose logs will be collected.
        /// </summary>
        public string TenantName { get; set; }


        /// <summary>
        /// When true, logs are gathered only from the server that receives the request.
        /// </summary>
        public bool DontCheckOtherServers { get; set; }

    }
}
