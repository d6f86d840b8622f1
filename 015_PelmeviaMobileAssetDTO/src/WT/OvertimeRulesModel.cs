/*
 * OvertimeRulesModel holds one overtime rule set. It has seven Reg and seven Ovt minute and type
 * slots, weekly hour and day limits, two pay factors, payroll code ids, a row version and a list
 * of employee ids. CalculationType exposes the nullable short CalculationMethod as an enum. The
 * four Set helpers write one value into all seven slots of one group at once. The constructor sets
 * the effective date to the current UTC time, sets the record status to 1 and gives EmployeeIds an
 * empty list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Pelmevia.MobileAsset.DTO.WT
{
    public class OvertimeRulesModel
    {
        public bool IsDefault { get; set; }

        public int OvertimeRulesId { get; set; }

        public string OvertimeRulesName { get; set; }

        public DateTime OvertimeRulesEffectiveDate { get; set; }

        public short? CalculationMethod { get; set; }

        /// <summary>
        /// The getter maps a null CalculationMethod to Automatic without storing it. The setter
        /// stores the enum's short value, so after any set, CalculationMethod is no longer null.
        /// </summary>
        public CalculationTypeEnum CalculationType
        {
            get => (CalculationTypeEnum)(CalculationMethod ?? (short)CalculationTypeEnum.Automatic);
            set => CalculationMethod = (short)value;
        }

        /// <summary>
        /// To be used with CalculationType == CalculationTypeEnum.RegularHoursOnly,
        /// indicates that the regular hour calculations simply takes the hours between IN and OUT derived entirely from
        /// the schedule. This can be used for full-time, fixed-schedule employees, who have set times and do not need to
        /// clock IN/OUT. The exported regular (straight-time) hours are the schedule hours between IN and OUT.
        /// </summary>
        /// <remarks>
        /// Set this value to TRUE to effect this behavior.
        /// </remarks>
        /// <see cref="CalculationType"/>
        public bool? ExportRegularHoursOnly { get; set; }

        public bool? ApplyCaliforniaRules { get; set; }

        /// <summary>
        /// The Reg and Ovt slots are numbered 1 to 7. Each minute slot is paired with a type slot
        /// of the same number, and both are nullable, so an unset slot stays null.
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

        public decimal? RegWklyTotalHrs { get; set; }

        public short? RegWklyDaysReqd { get; set; }

        public decimal? OvtWklyTotalHrs { get; set; }

        public short? OvtWklyDaysReqd { get; set; }

        public decimal? Overtime1PayFactor { get; set; }

        public decimal? Overtime2PayFactor { get; set; }

        public int? RegularPayrollCodeId { get; set; }

        public int? Ovt1PayrollCodeId { get; set; }

        public int? Ovt2PayrollCodeId { get; set; }

        public short OvertimeRulesRecordStatus { get; set; }

        /// <summary>
        /// The row version is carried as an opaque byte array; nothing in this class reads it.
        /// </summary>
        public byte[] OvertimeRulesRowVersion { get; set; }

        public int? ImpactedEmployees { get; set; }

        public List<int> EmployeeIds { get; set; }

        public OvertimeRulesModel()
        {
            // The time is taken in UTC, not local time, so a new rule set's effective date is the
            // UTC instant the object was built.
            OvertimeRulesEffectiveDate = DateTime.UtcNow;
            // The record status starts at 1 instead of the default 0.
            OvertimeRulesRecordStatus = 1;
            // EmployeeIds is never null after construction, so callers can add ids without a null
            // check.
            EmployeeIds = new List<int>();
        }

        /// <summary>
        /// Despite the Overtime1 name, this writes the Reg slots. For example, passing 480 sets
        /// Reg1Minutes through Reg7Minutes each to 480 and leaves the Ovt slots unchanged.
        /// </summary>
        public void SetOvertime1Threshold(int minutes)
        {
            Reg1Minutes = minutes;
            Reg2Minutes = minutes;
            Reg3Minutes = minutes;
            Reg4Minutes = minutes;
            Reg5Minutes = minutes;
            Reg6Minutes = minutes;
            Reg7Minutes = minutes;
        }

        /// <summary>
        /// This writes the same value to Ovt1Minutes through Ovt7Minutes and leaves the Reg slots
        /// unchanged.
        /// </summary>
        public void SetOvertime2Threshold(int minutes)
        {
            Ovt1Minutes = minutes;
            Ovt2Minutes = minutes;
            Ovt3Minutes = minutes;
            Ovt4Minutes = minutes;
            Ovt5Minutes = minutes;
            Ovt6Minutes = minutes;
            Ovt7Minutes = minutes;
        }

        /// <summary>
        /// This sets all seven Reg type slots to v.
        /// </summary>
        public void SetOvertime1Type(short v)
        {
            Reg1Type = v;
            Reg2Type = v;
            Reg3Type = v;
            Reg4Type = v;
            Reg5Type = v;
            Reg6Type = v;
            Reg7Type = v;
        }

        /// <summary>
        /// This sets all seven Ovt type slots to v.
        /// </summary>
        public void SetOvertime2Type(short v)
        {
            Ovt1Type = v;
            Ovt2Type = v;
            Ovt3Type = v;
            Ovt4Type = v;
            Ovt5Type = v;
            Ovt6Type = v;
            Ovt7Type = v;
        }
    }
}
