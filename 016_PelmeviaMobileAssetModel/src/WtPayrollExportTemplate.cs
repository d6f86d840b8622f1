/*
 * Holds one payroll export template: a tag, a name, an editable and a default XML schema string,
 * an active flag, record status and audit fields. Id forwards to PayrollExportTemplateId.
 */
using System;
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtPayrollExportTemplate : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        [XmlIgnore]
        public virtual int Id { get { return PayrollExportTemplateId; } set { PayrollExportTemplateId = value; } }
        /// <summary>
        /// Identity - PK
        /// </summary>
        public int PayrollExportTemplateId { get; set; }
        public string PayrollExportTemplateTag { get; set; }
        public string TemplateName { get; set; }
        public string XmlSchema { get; set; }
        public string DefaultXmlSchema { get; set; }
        /// <summary>
        /// Individual templates can be deactivated
        /// </summary>
        public bool IsActive { get; set; }
        /// <summary>
        /// An int here, while the other entities shown use short for their record status.
        /// </summary>
        public int RecordStatus { get; set; }
        private DateTime? _fldLastUpdatedDate = null;
        /// <summary>
        /// Normalized to UTC on assignment: Unspecified is relabeled, Local is converted, and null
        /// stays null.
        /// </summary>
        public DateTime? LastUpdatedDate { get { return _fldLastUpdatedDate; } set { _fldLastUpdatedDate = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())) : value; } }
        public Guid? LastUpdatedBy { get; set; }

    }
}
