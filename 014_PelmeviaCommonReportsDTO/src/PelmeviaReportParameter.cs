using System;

namespace Pelmevia.Common.Reports.DTO
{
    /// <summary>
    /// Must stay serializable because PelmeviaReportConfiguration holds a list of these.
    /// </summary>
    [Serializable]
    public class PelmeviaReportParameter
    {
        public string ParameterName { get; set; }
        public string ParameterValue { get; set; }

        /// <summary>
        /// A null name or value shows as empty text, since string concatenation treats null as
        /// empty.
        /// </summary>
        public override string ToString()
        {
            return ("PelmeviaReportParameter: ParameterName=" +
                this.ParameterName + ", ParameterValue=" +
                this.ParameterValue);
        }
    }
}
