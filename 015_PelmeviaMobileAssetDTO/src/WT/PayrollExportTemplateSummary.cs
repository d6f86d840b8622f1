/*
 * Pairs a payroll export template id with the template name. The only constructor takes both
 * values, so neither can be left out when an instance is created.
 */
using System;

namespace Pelmevia.MobileAsset.DTO.WT
{
    public class PayrollExportTemplateSummary
    {
        public Int32 PayrollExportTemplateId { get; set; }
        public String TemplateName { get; set; }
        public PayrollExportTemplateSummary
        (
            Int32 PayrollExportTemplateId, 
            String TemplateName
        )
        {
            this.PayrollExportTemplateId = PayrollExportTemplateId;
            this.TemplateName = TemplateName;
        }
    }
}
