/*
 * ScheduleTemplateModel describes a schedule template. It has seven nullable start and end times,
 * a tardy notification flag, a working-day count, a record status and a row version. Breaks,
 * in/out rules and meals are held as child models. The constructor sets the record status to 1 and
 * creates all three children, so they are never null after construction. ToString builds a short
 * summary from which start times are set.
 */
using Pelmevia.MobileAsset.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Pelmevia.MobileAsset.DTO.WT
{
    public class ScheduleTemplateModel
    {
        public int ScheduleTemplateId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public DateTime? Start1 { get; set; }
        public DateTime? Start2 { get; set; }
        public DateTime? Start3 { get; set; }
        public DateTime? Start4 { get; set; }
        public DateTime? Start5 { get; set; }
        public DateTime? Start6 { get; set; }
        public DateTime? Start7 { get; set; }
        public DateTime? End1 { get; set; }
        public DateTime? End2 { get; set; }
        public DateTime? End3 { get; set; }
        public DateTime? End4 { get; set; }
        public DateTime? End5 { get; set; }
        public DateTime? End6 { get; set; }
        public DateTime? End7 { get; set; }
        public bool? TardyNotification { get; set; }
        public int? WorkingDays { get; set; }
        public short ScheduleTemplateRecordStatus { get; set; }
        public byte[] ScheduleTemplateRowVersion { get; set; }
        public ScheduleTemplateBreaksModel Breaks { get; set; }
        public ScheduleTemplateInOutRulesModel InOutRules { get; set; }
        public ScheduleTemplateMealsModel Meals { get; set; }

        public ScheduleTemplateModel()
        {
            ScheduleTemplateRecordStatus = 1;
            // Each child is created empty, with its ScheduleTemplateId at 0. Nothing here links a
            // child's id to this template's id.
            Breaks = new ScheduleTemplateBreaksModel();
            InOutRules = new ScheduleTemplateInOutRulesModel();
            Meals = new ScheduleTemplateMealsModel();
        }

        public override string ToString()
        {
            // Only the Start slots decide which days appear. The End slots are ignored, so a day
            // with a start but no end still counts.
            List<string> days = new List<string>();
            
            // Letters are added in slot order, and some letters repeat: slots 1 and 7 both give
            // "S", and slots 3 and 5 both give "T". For example, with only Start2 and Start3 set,
            // the text reads "Days=M,T".
            if (Start1 != null) days.Add("S");
            if (Start2 != null) days.Add("M");
            if (Start3 != null) days.Add("T");
            if (Start4 != null) days.Add("W");
            if (Start5 != null) days.Add("T");
            if (Start6 != null) days.Add("F");
            if (Start7 != null) days.Add("S");

            return $"ScheduleTemplateModel: Name={this.Name}, Days={string.Join(",", days)}";
        }
    }
}
