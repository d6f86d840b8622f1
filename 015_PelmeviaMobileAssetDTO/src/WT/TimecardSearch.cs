/*
 * Holds timecard search filters. The pay period range dates are not nullable, so a bound that is
 * never set stays at DateTime.MinValue.
 */
using System;

namespace Pelmevia.MobileAsset.DTO.WT
{
    public class TimecardSearch
    {
        public string EmployeeNumber { get; set; }
        public string Department { get; set; }
        public string TimecardStatus { get; set; }
        public DateTime PayPeriodRangeStart { get; set; }
        public DateTime PayPeriodRangeEnd { get; set; }
    }
}
