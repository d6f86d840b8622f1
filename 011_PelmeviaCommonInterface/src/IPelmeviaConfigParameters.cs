/*
 * Declares the per-application configuration record. It covers database server, schema and
 * credentials, a read-only login, contact details, styling and authentication settings, and audit
 * fields. Being ICloneable, it requires implementers to provide Clone.
 */
using System;

namespace Pelmevia.Common.Interface
{

    public interface IPelmeviaConfigParameters : ICloneable
    {
        WtApplicationId AppId { get; set; }

        string ServerName { get; set; }
        string DatabaseName { get; set; }
        string SchemaName { get; set; }
        string UserId { get; set; }
        string Password { get; set; }
        string ReportServer { get; set; }
        string ReadUser { get; set; }
        string ReadPassword { get; set; }
        bool Integrated { get; set; }
        string SchemaVersion { get; set; }
        /// <summary>
        /// Nullable, so unset is kept apart from true and false.
        /// </summary>
        bool? SchemaIsCustom { get; set; }
        int DBTimeoutSeconds { get; set; }
        string ContactName { get; set; }
        string ContactNumber { get; set; }
        string ContactEmail { get; set; }
        string Css { get; set; }
        /// <summary>
        /// AuthType is a nullable short; the values it takes are not defined here.
        /// </summary>
        short? AuthType { get; set; }
        string AuthSecret { get; set; }
        string SsoLink { get; set; }
        string RedisConnection { get; set; }  // don't map to a column, its unique info per deployment, not per app
        /// <summary>
        /// The status and the four audit fields are nullable, so an unsaved record can leave them
        /// empty.
        /// </summary>
        short? RecordStatus { get; set; }
        int? CreatedBy { get; set; }
        DateTime? CreatedDate { get; set; }
        int? LastUpdatedBy { get; set; }
        DateTime? LastUpdatedDate { get; set; }
        string Tenant { get; set; }
    } // end interface
} // end namespace
