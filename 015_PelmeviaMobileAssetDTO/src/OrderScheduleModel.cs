using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;

using Pelmevia.MobileAsset.Common;

namespace Pelmevia.MobileAsset.DTO
{
    public class OrderScheduleModel
    {
        #region fields

        /// <summary>
        /// Primary Key also identity field
        /// </summary>
        public int OrderScheduleId { get; set; }

        /// <summary>
        /// order id
        /// </summary>
        public int OrderId { get; set; }

        //
        // Summary:
        //     Time of run
        public DateTime? OrderScheduleTimeRun { get; set; }

        //
        // Summary:
        //     Date which the schedule starts to take effect
        public DateTime? OrderScheduleStartDate { get; set; }

        //
        // Summary:
        //     Datetime that the next run should happen on
        public DateTime? OrderScheduleNextOccurance { get; set; }

        //
        // Summary:
        //     Reoccurance type, daily, weekly, monthly
        public int? OrderScheduleOccursType { get; set; }

        //
        // Summary:
        //     Reoccurance interval
        public int? OrderScheduleOccursEvery { get; set; }

        //
        // Summary:
        //     Comma-separated list specifying the days of the week
        public string OrderScheduleDaysOfWeek { get; set; }

        //
        // Summary:
        //     Specified day of the month
        public int? OrderScheduleDayOfMonth { get; set; }

        //
        // Summary:
        //     Monthly reoccurance type
        //     0 = Day #,  1 = Week #, 2 Month # (all same)
        public int? OrderScheduleMonthlyType { get; set; }


        

        public DateTime? OrderScheduleTimeLastOccurs { get; set; }

        public string OrderScheduleCronExpression
        {
            get;
            set;

        }

        /// <summary>
        /// Fluent setter: a null or empty value is stored as null, and the same instance is
        /// returned so calls can be chained.
        /// </summary>
        public OrderScheduleModel UserAgenCronExpression(string value)
        {
            this.OrderScheduleCronExpression = !string.IsNullOrEmpty(value) ? value : null;
            return this;
        }

        /// <summary>
        /// Getter overload paired with the fluent setter above.
        /// </summary>
        public string UserAgenCronExpression()
        {
            return OrderScheduleCronExpression;
        }

        /// <summary>
        /// A CRON expression is a string comprising five or six fields separated by white space that represents a set of times, normally as a schedule to execute some routine.
        /// 
        /// Fields 	Allowed values 	Allowed special characters
        /// Minutes 0-59 ,-*/
        /// Hours   0-23 ,-*/
        /// Day of month 1-31    ,-*?/LW
        /// Month   1 -12 or JAN-DEC ,-*/
        /// Day of week 0-6(Sunday to saturday) or SUN-SAT    ,-*?/L#
        /// Second(optional) 0-59 	,-*/
        /// 
        /// Special Characters
        /// "-" : range of values 22-32 implies 22,23,24,.........,32
        /// "L" : indicates last occurrence of the day. For eg - 1 L indicates last monday of the month, 1L means last sunday of the month
        /// "#" : indicates nth occurence of the day. For eg - "1#3" the third sunday, "2#5" the 5th monday etc.
        /// "?" : Instead of specifying a value in seconds, minutes, hours etc "?" can be used which represents no specification
        /// "/" :to specify repetitions, For eg - */5 in minutes mean 0,5,10,15,20,25,30,35,40,45,50,55. 5/15 in minutes indicate 5,20,35,50
        ///  NOTE - Either "?" or "*" should be used in day of week and day of month at once, If one of these two fields refers to a specific weekday or day, the other field must have a "*". If both would otherwise have a specific value, the expression is invalid and the program will give an error.
        /// </summary>
        /// <example>
        /// "0 8 1-27 1/1 *"
        /// starting on the first day of the month (the "1/1" section), the routine will run on any day from the 1st to the 27th. The task will also only run at 8am.
        /// </example>
        public virtual object PreCronCreationModel
        {
            get;
            set;
        }

        public short? OrderScheduleRecordStatus { get; set; }

        public Guid? OrderScheduleCreatedBy { get; set; }

        public bool ShoulSerializeOrderScheduleCreatedBy()
        {
            return false;
        }

        public DateTime? OrderScheduleCreatedDate { get; set; }

        public bool ShoulSerializeOrderScheduleCreatedDate()
        {
            return false;
        }

        public Guid? OrderScheduleLastUpdatedBy { get; set; }

        public bool ShoulSerializeOrderScheduleLastUpdatedBy()
        {
            return false;
        }

        public DateTime? OrderScheduleLastUpdatedDate { get; set; }

        public bool ShoulSerializeOrderScheduleLastUpdatedDate()
        {
            return false;
        }

        #endregion fields


        #region syntheticProperties

        #region Occurance

        /// <summary>
        /// If the report is scheduled to occur monthly. 
        /// </summary>
        /// <returns></returns>
        public virtual bool IsScheduleReportMonthlyOccurTypeOnExactDayOfEachMonth()
        {
            // A null occurs or monthly type counts as -1, so it never matches. True only for
            // occurs type 3 with monthly type 0 (a day number).
            return ((this.OrderScheduleOccursType ?? -1) == 3 && (this.OrderScheduleMonthlyType ?? -1) == 0);
        }

        /// <summary>
        /// If the report is scheduled to occur monthly on a certain weeknumber and weekday number (i.e. first Wednesday of each month). 
        /// </summary>
        /// <returns></returns>
        public virtual bool IsScheduleReportMonthlyOccurTypeOnVaryingOrdinalDayAndWeekNumber()
        {
            // Occurs type 3 with any monthly type above 0. Per the field notes, 1 is a week number
            // and 2 is a month number.
            return ((this.OrderScheduleOccursType ?? -1) == 3 && (this.OrderScheduleMonthlyType ?? -1) > 0);
        }

        /// <summary>
        /// If the report is scheduled to occur daily (not specific days of the week). 
        /// </summary>
        /// <returns></returns>
        public virtual bool IsReportScheduleOccursTypeDaily()
        {
            // Null returns false. Every value up to 1, including 0 and negatives, counts as daily.
            return this.OrderScheduleOccursType.HasValue && this.OrderScheduleOccursType.Value <= 1;
        }

        /// <summary>
        /// If the report is scheduled to occur on a weekly basis (specific days of the week). 
        /// </summary>
        /// <returns></returns>
        public virtual bool IsReportScheduleOccursTypeWeekly()
        {
            // Only occurs type 2 counts as weekly. Null falls to -1 and returns false.
            return (this.OrderScheduleOccursType ?? -1) == 2;
        }

        #endregion Occurance

        #endregion syntheticProperties
    }
}
