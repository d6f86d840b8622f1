/*
 * Describes one payroll code: its code string, name, type, an external list id, audit fields and
 * row version. It also carries the absence codes and three separate overtime rule collections that
 * point to it. Id forwards to PaycdId. The constructor gives all four collections empty sets, so
 * none is null on a new instance.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtPayrollCode : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        public WtPayrollCode()
        {
            AbsenceCode = new HashSet<WtAbsenceCode>();
            OvertimeRules = new HashSet<WtOvertimeRules>();
            // OvertimeRules, OvertimeRules1 and OvertimeRules2 are distinct sets of the same type,
            // so adding a rule to one does not place it in the others.
            OvertimeRules1 = new HashSet<WtOvertimeRules>();
            OvertimeRules2 = new HashSet<WtOvertimeRules>();
        }
        [XmlIgnore]
        public virtual int Id { get { return PaycdId; } set { PaycdId = value; } }
        public int PaycdId { get; set; }
        public string PaycdPayrollCd { get; set; }
        public string PaycdName { get; set; }
        public short PaycdType { get; set; }
        public string QbEntityrefListid { get; set; }
        public Guid? PaycdCreatedBy { get; set; }
        private DateTime? _fldPaycdCreatedDate = null;
        /// <summary>
        /// The created and last-updated dates are normalized to UTC on assignment, and null is kept
        /// as null.
        /// </summary>
        public DateTime? PaycdCreatedDate { get { return _fldPaycdCreatedDate; } set { _fldPaycdCreatedDate = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())) : value; } }
        public Guid? PaycdLastUpdatedBy { get; set; }
        private DateTime? _fldPaycdLastUpdatedDate = null;
        public DateTime? PaycdLastUpdatedDate { get { return _fldPaycdLastUpdatedDate; } set { _fldPaycdLastUpdatedDate = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())) : value; } }
        public short PaycdRecordStatus { get; set; }
        public byte[] PaycdRowVersion { get; set; }
        public virtual ICollection<WtAbsenceCode> AbsenceCode { get; set; }
        public virtual ICollection<WtOvertimeRules> OvertimeRules { get; set; }
        public virtual ICollection<WtOvertimeRules> OvertimeRules1 { get; set; }
        public virtual ICollection<WtOvertimeRules> OvertimeRules2 { get; set; }
    }
}
