/*
 * Records a punch that failed: its source, the employee number, when the punch happened and when
 * the record was logged in UTC, and an optional error code and message.
 */
using System;

namespace Pelmevia.MobileAsset.DTO.WT
{
    public class MasterPunchErrorModel
    {
        public string IPAddress { get; set; }
        public string ClockSN { get; set; }
        public string MobileDeviceName { get; set; }
        public string EmployeeNumber { get; set; }
        public DateTimeOffset Punch { get; set; }
        public DateTime CreateDateUTC { get; set; }
        public int? ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
    }
}
