/*
 * Names a pay period with start and end dates for payroll export. It is marked obsolete with an
 * empty message, so any use raises a compiler warning.
 */
using System;

namespace Pelmevia.MobileAsset.DTO.WT
{
    [Obsolete("")]
    public class PayrollExportPayPeriodModel
    {
        public string Name { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }

        public PayrollExportPayPeriodModel() { }
        public PayrollExportPayPeriodModel(string Name, DateTime Start, DateTime End)
        {
            this.Name = Name;
            this.Start = Start;
            this.End = End;
        }
    }
}
