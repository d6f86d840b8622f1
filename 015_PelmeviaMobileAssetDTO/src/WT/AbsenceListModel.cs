/*
 * Holds one absence row joined with its absence code and pay code details. Overtime, paid status
 * and pay code type are stored as short numbers, and IsPaid starts at 0.
 */
using System;

namespace Pelmevia.MobileAsset.DTO.WT
{
    public class AbsenceListModel
    {
        public int AbsenceId { get; set; }
        public int EmployeeId { get; set; }
        public int TimecardId { get; set; }
        public int Minutes { get; set; }
        public DateTime AbsenceDate { get; set; }
        public int AbsenceCodeId { get; set; }
        public string AbsenceReason { get; set; }
        public string AbsenceCodeName { get; set; }
        public short IsOvertime { get; set; }

        public short IsPaid { get; set; } = 0;
        public int PayCodeId { get; set; }
        public string PayCodeName { get; set; }

        public short PayCodeType { get; set; }
        public string PayrollCode { get; set; }
    }
}
