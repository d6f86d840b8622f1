/*
 * Holds the settings of one pay period as plain properties with no row constructor; the nullable
 * ints stay null until set, while FirstDay and LastDay default to DateTime.MinValue.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{
    [MobileApi]
    public class MobilePayPeriodMasterModel
    {
        public MobilePayPeriodMasterModel()
        {
        }

        public int PayPeriodId { get; set; }
        public DateTime FirstDay { get; set; }
        public int? DaysInPayPeriod { get; set; }
        public int? PayPeriodFirstStartDate { get; set; }
        public int? PayPeriodTypeId { get; set; }
        public int? PayPeriodStartDay1 { get; set; }
        public int? PayPeriodStartDay2 { get; set; }
        public int? PayPeriodStartDayWeek { get; set; }
        public DateTime LastDay { get; set; }
    }
}
