/*
 * Flattens one employee's timecard into a list row. It holds employee and manager names,
 * department, status, total minutes, the pay period range, approval and rejection state, error
 * text, custom fields and an image.
 */
using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO.WT
{
    [Serializable]
    public class TimecardListVirtualDtoModel
    {
        public int EmployeeId { get; set; }
        public int? PayPeriodMasterId { get; set; }
        public int? PayPeriodEmployeeId { get; set; }
        public string EmployeeNumber { get; set; }
        public string EmployeeFirstName { get; set; }
        public string EmployeeLastName { get; set; }
        public string EmployeeTitle { get; set; }
        public string EmployeeStatus { get; set; }
        public string ManagerFullName { get; set; }
        public string ManagerFirstName { get; set; }
        public string ManagerLastName { get; set; }
        public string Department { get; set; }
        public string TimecardStatus { get; set; }
        public int? TotalMinutes { get; set; }
        public DateTime? StartPayPeriod { get; set; }
        public DateTime? EndPayPeriod { get; set; }
        public DateTime? EmployeeApprovedDate { get; set; }
        public string HasError { get; set; }
        public string Errors { get; set; }

        public bool? EmployeeApprovalRequired { get; set; }
        public DateTime? ManagerApprovedDate { get; set; }
        public bool? ManagerApprovalRequired { get; set; }
        public DateTime? RejectedDate { get; set; }
        public string RejectedReason { get; set; }
        /// <summary>
        /// Encodes DefaultImageByteArray as Base64 on each read and returns null when no bytes are
        /// set. For example, a three-byte image gives a four-character string.
        /// </summary>
        public string DefaultImage {
            get {
                return DefaultImageByteArray != null?  Convert.ToBase64String(DefaultImageByteArray) : null;
            }
        }

        public byte[] DefaultImageByteArray { get; set; }
        /// <summary>
        /// CustomFields is not initialised, so it is null until filled.
        /// </summary>
        public List<DcfValueModel> CustomFields { get; set; }
        public bool? HasOutsideGeofence { get; set; }
    }
}
