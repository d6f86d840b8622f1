/*
 * Links PayPeriodId, PayPeriodEmployeeId and EmployeeId with a non-nullable FirstDay date, which
 * the setter stores as UTC.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVClusteredPayPeriodByEmpDate : IPelmeviaEntity
    {
        private DateTime _fldFirstDay;

        public int PayPeriodId { get; set; }
        public int PayPeriodEmployeeId { get; set; }
        public int EmployeeId { get; set; }
        /// <summary>
        /// An Unspecified date is relabelled as UTC without shifting its clock value. A Local date
        /// is converted.
        /// </summary>
        public DateTime FirstDay
        {
            get { return _fldFirstDay; }
            set { _fldFirstDay = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
        }


        public WtVClusteredPayPeriodByEmpDate() {}
    }
}
