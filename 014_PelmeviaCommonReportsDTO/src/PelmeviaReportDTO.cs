/*
 * Bundles a report id and a unique id with name/value report parameters.
 */
using System.Collections.Generic;

namespace Pelmevia.Common.Reports.DTO
{
    public class PelmeviaReportDTO
    {
        public int ReportId { get; set; }

        public int UniqueId { get; set; }

        /// <summary>
        /// Starts null, because nothing here creates the list.
        /// </summary>
        public List<PelmeviaReportParameter> ReportParameters { get; set; }
        
    }
}
