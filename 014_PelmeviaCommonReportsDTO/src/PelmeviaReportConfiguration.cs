using System;
using System.Collections.Generic;
using Pelmevia.Common.Interface;

namespace Pelmevia.Common.Reports.DTO
{
    /// <summary>
    /// Marked serializable so a configuration can be copied across app domains or persisted; every
    /// member type, including Status and PelmeviaReportParameter, must stay serializable or
    /// serialization throws.
    /// </summary>
    [Serializable]
    public class PelmeviaReportConfiguration
    {
        public int ReportId { get; set; }
        public string ReportFileName { get; set; }
        public string ReportPath { get; set; }
        public string ReportSource { get; set; }
        public string ReportDataConnectionString { get; set; }
        public string ReportSchemaName { get; set; }
        public List<PelmeviaReportParameter> ReportParameters { get; set; }
        public string ValidationMessage { get; set; }
        public Status SavedStatus { get; set; }
        /// <summary>
        /// Nullable so that an unset format stays distinct from format zero.
        /// </summary>
        public short? ReportFormat { get; set; }
        public string TimeZone { get; set; }
        public string Culture { get; set; }
        public bool LoggingEnabled { get; set; }
        public string LogPath { get; set; }

        public string AddressFrom { get; set; }

        public string Host { get; set; }

        public int Port { get; set; }

        public string UserName { get; set; }

        /// <summary>
        /// Held as plain text and serialized with the rest of the object.
        /// </summary>
        public string Password { get; set; }

        public bool EnableSsl { get; set; }
        public int? EmailTemplateId { get; set; }
        public int? WebTemplateId { get; set; }
    }
}
