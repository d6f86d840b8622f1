/*
 * ScheduleTemplateBreaksModel holds break settings for one schedule template, keyed by
 * ScheduleTemplateId. There are two break slots, each with an enabled flag, a type string, a
 * period, auto-deduction, an accumulation amount, a daily-accumulation flag and a name. Rounding
 * settings and a row version are shared by both slots.
 */
using System.ComponentModel.DataAnnotations;

namespace Pelmevia.MobileAsset.DTO.WT
{
    public class ScheduleTemplateBreaksModel
    {
        public int ScheduleTemplateId { get; set; }
        public bool Break1Enabled { get; set; }
        public string Break1Type { get; set; }
        public int? Break1Period { get; set; }
        public bool Break1AutoDeduction { get; set; }
        public int? Break1AccumulationAmount { get; set; }
        /// <summary>
        /// Daily accumulation is a nullable bool here, while the meal settings use a plain bool.
        /// </summary>
        public bool? Break1DailyAccumulation { get; set; }
        public string Break1Name { get; set; }
        public bool Break2Enabled { get; set; }
        public string Break2Type { get; set; }
        public int? Break2Period { get; set; }
        public bool Break2AutoDeduction { get; set; }
        public int? Break2AccumulationAmount { get; set; }
        public bool? Break2DailyAccumulation { get; set; }
        public string Break2Name { get; set; }
        public int? BreaksRoundTo { get; set; }
        public int? BreaksRoundAfter { get; set; }
        public byte[] BreaksRowVersion { get; set; }
    }

}
