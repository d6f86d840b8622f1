/*
 * ScheduleTemplateInOutRulesModel holds the rules for clocking in and out for one schedule
 * template. Each direction has nullable round-to, round-after and grace values, a paid flag, a
 * buffer flag and nullable buffer minutes. A row version is also carried.
 */
using System.ComponentModel.DataAnnotations;

namespace Pelmevia.MobileAsset.DTO.WT
{   
    public class ScheduleTemplateInOutRulesModel
    {
        public int ScheduleTemplateId { get; set; }
        public int? InRoundTo { get; set; }
        public int? InRoundAfter { get; set; }
        public int? InGrace { get; set; }
        public bool InEarlyPaid { get; set; }
        public bool InBuffer { get; set; }
        public int? InBufferMinutes { get; set; }
        public int? OutRoundTo { get; set; }
        public int? OutRoundAfter { get; set; }
        public int? OutGrace { get; set; }
        public bool OutLatePaid { get; set; }
        public bool OutBuffer { get; set; }
        public int? OutBufferMinutes { get; set; }
        public byte[] InOutRulesRowVersion { get; set; }
    }

}
