/*
 * Maps one database row, as an object array, onto an employee's time-tracking profile. Positions 1
 * to 8 are read and position 0 is not; ManagerId and EmployeeUserId keep DBNull as null, while
 * ScheduleTemplateId turns it into 0.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{
    [MobileApi]
    public class MobileTimeEmployeeModel
    {
        public MobileTimeEmployeeModel()
        {
        }
        public MobileTimeEmployeeModel(object[] value)
        {
            this.EmployeeId = value[1] == DBNull.Value ? 0 : (int)value[1];
            this.FirstName = value[2] == DBNull.Value ? null : (string)value[2];
            this.LastName = value[3] == DBNull.Value ? null : (string)value[3];
            this.EmployeeNumber = value[4] == DBNull.Value ? null : (string)value[4];
            this.ManagerId = (value[5] != DBNull.Value) ? (int?)value[5] : null;
            this.ScheduleTemplateId = value[6] == DBNull.Value ? 0 : (int)value[6];
            // The cast only unboxes a stored Guid; a string holding a Guid throws
            // InvalidCastException.
            this.EmployeeUserId = (value[7] != DBNull.Value) ? (Guid?)value[7] : null;
            this.HomeTimeZone = value[8] == DBNull.Value ? null : (string)value[8];
        }
        public int EmployeeId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string EmployeeNumber { get; set; }
        public int? ManagerId { get; set; }
        public int ScheduleTemplateId { get; set; }
        public Guid? EmployeeUserId { get; set; }
        /// <summary>
        /// No row position feeds this flag, so the row constructor leaves it false.
        /// </summary>
        public bool EmployeeApprovalRequired { get; set; }
        public string HomeTimeZone { get; set; }
    }
}
