/*
 * Holds one named set of overtime rules with an effective date. It has seven regular and seven
 * overtime minute/type slots, weekly hour and day thresholds, two pay factors, three payroll code
 * ids, a record status and audit fields. Date setters store UTC. The rules are shared by the
 * employee payroll settings that reference them and point at payroll codes through three
 * navigations.
 */
namespace Pelmevia.MobileAsset.Model
{
    using Pelmevia.Common.Interface;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    // ReSharper disable CheckNamespace
    public class WtOvertimeRules : IPelmeviaEntity, IDatabaseSingleKeyIdentity
        // ReSharper restore CheckNamespace
    {
        #region Database identity

        /// <summary>
        /// Maps OvertimeRulesId to the identity interface's Id, kept out of XML output.
        /// </summary>
        [XmlIgnore]
        public virtual int Id
        {
            get { return OvertimeRulesId; }
            set { OvertimeRulesId = value; }
        }

        #endregion // Database identity
        
        #region Properties
        public int OvertimeRulesId { get; set; }
        public string OvertimeRulesName { get; set; }
        
        private System.DateTime _fldOvertimeRulesEffectiveDate;
        /// <summary>
        /// This is not nullable, so an unset instance holds default(DateTime), which has
        /// Unspecified kind, because the UTC rule runs only in the setter.
        /// </summary>
        public System.DateTime OvertimeRulesEffectiveDate
        {
            get { return _fldOvertimeRulesEffectiveDate; }
            // An Unspecified value is marked Utc with its clock time kept, and Local or Utc values
            // are converted by ToUniversalTime.
            set { _fldOvertimeRulesEffectiveDate = (value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime()); }
        }

        public short? CalculationMethod { get; set; }
        public bool? ExportRegularHoursOnly { get; set; }
        public bool? ApplyCaliforniaRules { get; set; }
        /// <summary>
        /// Seven numbered regular slots follow, each a nullable minute count paired with a nullable
        /// short type, so any slot can be left empty.
        /// </summary>
        public int? Reg1Minutes { get; set; }
        public short? Reg1Type { get; set; }
        public int? Reg2Minutes { get; set; }
        public short? Reg2Type { get; set; }
        public int? Reg3Minutes { get; set; }
        public short? Reg3Type { get; set; }
        public int? Reg4Minutes { get; set; }
        public short? Reg4Type { get; set; }
        public int? Reg5Minutes { get; set; }
        public short? Reg5Type { get; set; }
        public int? Reg6Minutes { get; set; }
        public short? Reg6Type { get; set; }
        public int? Reg7Minutes { get; set; }
        public short? Reg7Type { get; set; }
        /// <summary>
        /// Seven overtime slots with the same minutes and type shape as the regular ones.
        /// </summary>
        public int? Ovt1Minutes { get; set; }
        public short? Ovt1Type { get; set; }
        public int? Ovt2Minutes { get; set; }
        public short? Ovt2Type { get; set; }
        public int? Ovt3Minutes { get; set; }
        public short? Ovt3Type { get; set; }
        public int? Ovt4Minutes { get; set; }
        public short? Ovt4Type { get; set; }
        public int? Ovt5Minutes { get; set; }
        public short? Ovt5Type { get; set; }
        public int? Ovt6Minutes { get; set; }
        public short? Ovt6Type { get; set; }
        public int? Ovt7Minutes { get; set; }
        public short? Ovt7Type { get; set; }
        /// <summary>
        /// Weekly thresholds: decimal hour totals, so fractional hours are allowed, with a nullable
        /// count of days for each of the regular and overtime tiers.
        /// </summary>
        public decimal? RegWklyTotalHrs { get; set; }
        public short? RegWklyDaysReqd { get; set; }
        public decimal? OvtWklyTotalHrs { get; set; }
        public short? OvtWklyDaysReqd { get; set; }
        /// <summary>
        /// Two nullable decimal pay factors, one per overtime tier.
        /// </summary>
        public decimal? Overtime1PayFactor { get; set; }
        public decimal? Overtime2PayFactor { get; set; }
        /// <summary>
        /// Three optional payroll code ids: one regular and two overtime.
        /// </summary>
        public int? RegularPayrollCodeId { get; set; }
        public int? Ovt1PayrollCodeId { get; set; }
        public int? Ovt2PayrollCodeId { get; set; }
        public short OvertimeRulesRecordStatus { get; set; }
        public Guid? OvertimeRulesEnteredBy { get; set; }
        
        private System.DateTime? _fldOvertimeRulesEnteredDate;
        public System.DateTime? OvertimeRulesEnteredDate
        {
            get { return _fldOvertimeRulesEnteredDate; }
            // Null stays null, and other values are normalized to UTC as in the effective-date
            // setter.
            set { _fldOvertimeRulesEnteredDate = value == null ? (System.DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }

        public Guid? OvertimeRulesLastUpdatedBy { get; set; }
        
        private System.DateTime? _fldOvertimeRulesLastUpdatedDate;
        public System.DateTime? OvertimeRulesLastUpdatedDate
        {
            get { return _fldOvertimeRulesLastUpdatedDate; }
            set { _fldOvertimeRulesLastUpdatedDate = value == null ? (System.DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }

        public byte[] OvertimeRulesRowVersion { get; set; }

        #endregion // Properties

        /// <summary>
        /// EmployeePayrollSettings starts as an empty HashSet so it is never null on a new
        /// instance.
        /// </summary>
        public WtOvertimeRules()
        {
            EmployeePayrollSettings = new HashSet<WtEmployeePayrollSettings>();
        }
    
        #region Foreign entities

        public virtual ICollection<WtEmployeePayrollSettings> EmployeePayrollSettings { get; set; }
        /// <summary>
        /// Three navigations of the same WtPayrollCode type, so each is a separate reference and
        /// can point at a different code.
        /// </summary>
        public virtual Pelmevia.MobileAsset.Model.WtPayrollCode PayrollCode { get; set; }
        public virtual Pelmevia.MobileAsset.Model.WtPayrollCode PayrollCode1 { get; set; }
        public virtual Pelmevia.MobileAsset.Model.WtPayrollCode PayrollCode2 { get; set; }

        #endregion // Foreign entities
    }
}
