/*
 * Holds a generated payroll export as a file extension plus the file content as text.
 */
using System;

namespace Pelmevia.MobileAsset.DTO.WT
{
    public class PayrollExportModel
    {
        public String FileExtension { get; set; }
        public String FileContent   { get; set; }
    }
}
