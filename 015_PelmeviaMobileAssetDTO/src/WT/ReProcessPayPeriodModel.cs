/*
 * Carries the schedule template, payroll rule and start date that identify a pay period to
 * reprocess.
 */
using System;

namespace Pelmevia.MobileAsset.DTO.WT
{
    public class ReProcessPayPeriodModel
    {
        public Int32 scheduleTemplate { get; set; }

        public Int32 payrollRuleId { get; set; }
        public DateTime PayPeriodStartDate { get; set; }
    }
}
