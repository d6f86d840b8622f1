using Kendo.DynamicLinq;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Pelmevia.Common.Class;
using Pelmevia.Common.ExtensionMethods;

namespace Pelmevia.MobileAsset.DTO.Admin
{
    /// <summary>
    /// Request to stream or export a tenant's logs. The start and stop bounds are UTC strings that
    /// the receiver must parse.
    /// </summary>
    public class LogStreamRequestModel
    {
        public string TenantName { get; set; }

        /// <summary>
        /// Only required from tenants that have not migrated to PELMEVIA4 or greater.
        /// </summary>
        public string Application { get; set; }


        /// <summary>
        /// Filter text applied to the log stream.
        /// </summary>
        public string Filter { get; set; }

        /// <summary>
        /// Used for export, should not be used as a result of normal querying.
        /// </summary>
        public string sLogStartUTC { get; set; }

        /// <summary>
        /// Used for export, should not be used as a result of normal querying.
        /// </summary>
        public string sLogStopUTC { get; set; }
    }
}
