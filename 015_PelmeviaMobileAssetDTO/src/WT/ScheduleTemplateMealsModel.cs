/*
 * ScheduleTemplateMealsModel holds meal settings for one schedule template. There are two meal
 * slots, each with an enabled flag, a type string, a period, auto-deduction, an accumulation
 * amount, a daily-accumulation flag and a name. Shared rounding settings and a row version follow.
 * It has the same layout as the break settings, except that daily accumulation is a non-nullable
 * bool.
 */
using System.ComponentModel.DataAnnotations;

namespace Pelmevia.MobileAsset.DTO.WT
{
    public class ScheduleTemplateMealsModel
    {
        public int ScheduleTemplateId { get; set; }
        public bool Meal1Enabled { get; set; }
        public string Meal1Type { get; set; }
        public int? Meal1Period { get; set; }
        public bool Meal1AutoDeduction { get; set; }
        public int? Meal1AccumulationAmount { get; set; }
        public bool Meal1DailyAccumulation { get; set; }
        public string Meal1Name { get; set; }
        public bool Meal2Enabled { get; set; }
        public string Meal2Type { get; set; }
        public int? Meal2Period { get; set; }
        public bool Meal2AutoDeduction { get; set; }
        public int? Meal2AccumulationAmount { get; set; }
        public bool Meal2DailyAccumulation { get; set; }
        public string Meal2Name { get; set; }
        public int? MealsRoundTo { get; set; }
        public int? MealsRoundAfter { get; set; }
        public byte[] MealsRowVersion { get; set; }
    }

}
