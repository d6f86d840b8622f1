/*
 * Describes one pay period: its first and last day, its day count, and settings for the period
 * type and start days. It also carries the WtPayPeriodEmployee rows that belong to it. Id forwards
 * to PayPeriodId, and the constructor makes that collection an empty set.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtPayPeriodMaster : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        public WtPayPeriodMaster()
        {
            PayPeriodEmployee = new HashSet<WtPayPeriodEmployee>();
        }
        [XmlIgnore]
        public virtual int Id { get { return PayPeriodId; } set { PayPeriodId = value; } }
        public int PayPeriodId { get; set; }
        private DateTime _fldFirstDay;
        /// <summary>
        /// Stored as UTC. An Unspecified date keeps its clock value and only gains the Utc kind, so
        /// a date-only value at midnight stays at midnight. A Local value is shifted, which can
        /// move it to the previous or next day.
        /// </summary>
        public DateTime FirstDay { get { return _fldFirstDay; } set { _fldFirstDay = (value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime()); } }
        private DateTime _fldLastDay;
        public DateTime LastDay { get { return _fldLastDay; } set { _fldLastDay = (value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime()); } }
        /// <summary>
        /// Stored separately from FirstDay and LastDay; nothing here keeps it in step with them.
        /// </summary>
        public int? DaysInPayPeriod { get; set; }
        private DateTime? _fldPayPeriodFirstStartDate = null;
        public DateTime? PayPeriodFirstStartDate { get { return _fldPayPeriodFirstStartDate; } set { _fldPayPeriodFirstStartDate = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())) : value; } }
        public int? PayPeriodTypeId { get; set; }
        public int? PayPeriodStartDay1 { get; set; }
        public int? PayPeriodStartDay2 { get; set; }
        public int? PayPeriodStartDayWeek { get; set; }
        public virtual ICollection<WtPayPeriodEmployee> PayPeriodEmployee { get; set; }
    }
}
