/*
 * Holds one employee's totals for one pay period: minute counts by category, days worked, rate and
 * computed pay amounts. It also links to the employee, the pay period, its approval records and
 * its timecards. Id forwards to PayPeriodEmployeeId. The constructor gives both child collections
 * empty sets, so a new instance can be added to without a null check.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtPayPeriodEmployee : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        public WtPayPeriodEmployee()
        {
            PayPeriodApproval = new HashSet<WtPayPeriodApproval>();
            Timecards = new HashSet<WtTimecard>();
        }
        [XmlIgnore]
        public virtual int Id { get { return PayPeriodEmployeeId; } set { PayPeriodEmployeeId = value; } }
        public int PayPeriodEmployeeId { get; set; }
        public int PayPeriodId { get; set; }
        public int EmployeeId { get; set; }
        /// <summary>
        /// Every total is nullable, so null here stays distinct from zero, and code that sums these
        /// values has to decide how to treat it.
        /// </summary>
        public int? RawMinutes { get; set; }
        public int? RegularMinutes { get; set; }
        public int? OtMinutes { get; set; }
        public int? Ot2Minutes { get; set; }
        public int? AbsencePaidMinutes { get; set; }
        public int? AbsenceUnpaidMinutes { get; set; }
        public int? AbsencePaidIncludedMinutes { get; set; }
        public int? CaPlusMinutes { get; set; }
        public int? AutoDeductMinutes { get; set; }
        public int? DaysWorked { get; set; }
        public int? OtCalcMethod { get; set; }
        public decimal? PayRate { get; set; }
        public int? PayType { get; set; }
        public decimal? PayRegular { get; set; }
        public decimal? PayOvertime { get; set; }
        public decimal? PayOvertime2 { get; set; }
        public short? PayPeriodRecordStatus { get; set; }
        private DateTime? _fldPayPeriodLastUpdatedDate = null;
        /// <summary>
        /// Normalized to UTC like the other date setters: Unspecified is relabeled, Local is
        /// converted, and null is kept.
        /// </summary>
        public DateTime? PayPeriodLastUpdatedDate { get { return _fldPayPeriodLastUpdatedDate; } set { _fldPayPeriodLastUpdatedDate = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())) : value; } }
        public Guid? PayPeriodLastUpdatedBy { get; set; }
        public virtual WtEmployee Employee { get; set; }
        /// <summary>
        /// Named in the singular but holds many WtPayPeriodApproval rows. It starts as the empty
        /// set created by the constructor.
        /// </summary>
        public virtual ICollection<WtPayPeriodApproval> PayPeriodApproval { get; set; }
        public virtual WtPayPeriodMaster PayPeriodMaster { get; set; }
        public virtual ICollection<WtTimecard> Timecards { get; set; }
    }
}
