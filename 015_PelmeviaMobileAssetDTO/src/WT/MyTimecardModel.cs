/*
 * Holds timecard data for one employee. MyTimecardModel gives identity, department, manager,
 * schedule and a list of pay period ranges. EmployeePayPeriodModel gives one pay period's
 * timecards, minute totals, approval state and text summaries. PayPeriodDateRange gives one
 * period's start and end, with date-only strings. DefaultImage, LastDay and the date strings have
 * no setters and are recomputed from other properties on every read.
 */
using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO.WT
{
    public class MyTimecardModel
    {
        public MyTimecardModel()
        {
        }
        #region public properties
        public int EmployeeId { get; set; }

        public string EmployeeNumber { get; set; }

        public string EmployeeFirstName { get; set; }

        public string EmployeeLastName { get; set; }

        public string EmployeeMiddleName { get; set; }

        public string EmployeeEmail { get; set; }

        public string EmployeeTimeZone { get; set; }

        public string DepartmentCode { get; set; }

        public string DepartmentName { get; set; }

        public int ManagerId { get; set; }

        public string ManagerNumber { get; set; }

        public string ManagerFirstName { get; set; }

        public string ManagerLastName { get; set; }

        /// <summary>
        /// Recomputed on each read as the Base64 text of DefaultImageByteArray. It is null when the
        /// array is null and an empty string when the array is empty. With no setter, a serializer
        /// can write it out but cannot fill it back in, so DefaultImageByteArray is the stored
        /// value.
        /// </summary>
        public string DefaultImage
        {
            get { return DefaultImageByteArray==null?null:Convert.ToBase64String(DefaultImageByteArray); }
        }
        public byte[] DefaultImageByteArray { get; set; }

        public int ScheduleTemplateId { get; set; }

        public string ScheduleTemplateName { get; set; }

        public int RequiredMinutes { get; set; }
        public int CurrentPayPeriodEmployeeId { get; set; }

        /// <summary>
        /// Not initialized, so it stays null until assigned, unlike Timecards in
        /// EmployeePayPeriodModel.
        /// </summary>
        public List<PayPeriodDateRange> payPeriodDateRanges { get; set; }
        #endregion public properties
    }

    public class EmployeePayPeriodModel
    {
        public EmployeePayPeriodModel()
        {
        }
        /// <summary>
        /// Starts as an empty list, so a new instance can be enumerated or added to without a null
        /// check.
        /// </summary>
        public List<TimecardModel> Timecards { get; set; } = new List<TimecardModel>();

        public int? AbsencePaidMinutes { get; set; }
        public int? AbsencePaidIncludedMinutes { get; set; }
        public int? AbsenceUnpaidMinutes { get; set; }
        public int? AutoDeductedMinutes { get; set; }
        public int? CaPlusMinutes { get; set; }
        public int? DaysInPayPeriod { get; set; }
        public int? DaysWorked { get; set; }
        public string EmployeeNumber { get; set; }
        public string EmployeeFirstName { get; set; }
        public string EmployeeLastName { get; set; }
        public string EmployeeEmail { get; set; }
        public string EmployeeHomeTimeZone { get; set; }
        public DateTime FirstDay { get; set; }
        /// <summary>
        /// FirstDay plus DaysInPayPeriod whole days, with the time of day kept. A FirstDay at
        /// midnight with 14 days gives midnight fourteen days later, the day after the period's
        /// fourteenth day. A null day count counts as 0, so LastDay then equals FirstDay.
        /// </summary>
        public DateTime LastDay
        {
            get
            {
                return (FirstDay.AddDays((double)(DaysInPayPeriod ?? 0)));
            }
        }
        public DateTime? FirstStartDate { get; set; }
        public int? PayPeriodType { get; set; }
        public int? PayPeriodStart1 { get; set; }
        public int? PayPeriodStart2 { get; set; }
        public int? PayPeriodWeekStart { get; set; }
        public int? Overtime1Minutes { get; set; }
        public int? Overtime2Minutes { get; set; }
        public int? OvertimeCalculationMethod { get; set; }
        public decimal? PayOvertime { get; set; }
        public decimal? PayOvertime2 { get; set; }
        public int PayPeriodMasterId { get; set; }
        public int PayPeriodEmployeeId { get; set; }
        public Guid? PayPeriodLastUpdatedBy { get; set; }
        public DateTime? PayPeriodLastUpdatedDate { get; set; }
        public short? PayPeriodRecordStatus { get; set; }
        public decimal? PayRate { get; set; }
        public decimal? PayRegular { get; set; }
        public int? PayType { get; set; }
        public int? TotalMinutes { get; set; }
        public int? RegularMinutes { get; set; }
        public int EmployeeId { get; set; }
        public bool IsOutsideGeofence { get; set; }
        public bool Working1 { get; set; }
        public bool Working2 { get; set; }
        public bool Working3 { get; set; }
        public bool Working4 { get; set; }
        public bool Working5 { get; set; }
        public bool Working6 { get; set; }
        public bool Working7 { get; set; }
        public bool EmployeeApprovalRequired { get; set; }
        public DateTime? EmployeeApprovedDate { get; set; }
        public bool ManagerApprovalRequired { get; set; }
        public DateTime? ManagerApprovedDate { get; set; }
        public string RejectedReason { get; set; }
        public DateTime? RejectedDate { get; set; }
        public string RejectedBy { get; set; }
        /// <summary>
        /// Lists the raw minute totals in a fixed order for logging. String.Format writes a null
        /// value as empty text, so unset totals appear as "Name=".
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0}: RegularMinutes={1}, Overtime1Minutes={2}, Overtime2Minutes={3}, AbsencePaidMinutes={4}, AbsencePaidIncludedMinutes={5}, AbsenceUnpaidMinutes={6}, AutoDeductedMinutes={7}, CaPlusMinutes={8}, TotalMinutes={9}, OvertimeCalculationMethod={10}",
                "EmployeePayPeriodModel", RegularMinutes, Overtime1Minutes, Overtime2Minutes, AbsencePaidMinutes, AbsencePaidIncludedMinutes, AbsenceUnpaidMinutes, AutoDeductedMinutes, CaPlusMinutes, TotalMinutes, OvertimeCalculationMethod);

        }
        /// <summary>
        /// Divides each total by divisor using integer division on int?, so fractions are
        /// truncated: 150 minutes with divisor 60 shows 2. A null total stays null and prints
        /// empty. A non-null total with divisor 0 throws DivideByZeroException. The absence fields
        /// are listed in a different order from the parameterless ToString.
        /// </summary>
        public string ToString(int divisor)
        {
            return String.Format("{0}: Regular={1}, Overtime1={2}, Overtime2={3}, AbsencePaid={4}, AbsenceUnpaid={5}, AbsencePaidIncluded={6}, AutoDeducted={7}, CaPlus={8}, Total={9}, OvertimeCalculationMethod={10}",
                "EmployeePayPeriodModel", RegularMinutes / divisor, Overtime1Minutes / divisor, Overtime2Minutes / divisor, AbsencePaidMinutes / divisor, AbsenceUnpaidMinutes / divisor, AbsencePaidIncludedMinutes / divisor, AutoDeductedMinutes / divisor, CaPlusMinutes / divisor, TotalMinutes / divisor, OvertimeCalculationMethod / divisor);
        }

    }

    /// <summary>
    /// One pay period's bounds plus the ids linking it to its master and employee records.
    /// </summary>
    public class PayPeriodDateRange
    {
        /// <summary>
        /// This takes the value of PayPeriodMaster.PayPeriodId
        /// </summary>
        public int? PayPeriodId { get; set; }

        /// <summary>
        /// This takes the value of PayPeriodEmployee.PayPeriodEmployeeId.
        /// </summary>
        public int? PayPeriodEmployeeId { get; set; }
        public DateTime StartPayPeriod { get; set; }
        public DateTime EndPayPeriod { get; set; }
        /// <summary>
        /// Both string properties format their date as "yyyy-MM-dd" and drop the time of day.
        /// </summary>
        public string StartPayPeriodString
        {
            get { return this.StartPayPeriod.ToString("yyyy-MM-dd"); }
        }
        public string EndPayPeriodString
        {
            get { return this.EndPayPeriod.ToString("yyyy-MM-dd"); }
        }
		public int offset { get; set; }
    }
}
