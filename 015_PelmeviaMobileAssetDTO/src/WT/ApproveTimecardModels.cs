/*
 * Holds approval records and approval requests for single timecards and for pay period employees,
 * plus a bulk request that covers many pay period employee ids. The two record classes have the
 * same shape: separate employee and manager approval flags, request dates, approval dates and
 * approvers, a rejection with its reason and approver, and record bookkeeping with a row version.
 * Their constructors set every name and reason string to empty, both record dates to
 * DateTime.MinValue and RecordStatus to 1. Every nullable date and id stays null until it is
 * filled.
 */
using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO.WT
{
    /// <summary>
    /// Approval state of one timecard, keyed by TimecardApprovalId and TimecardId. The constructor
    /// does not set RowVersion, so it stays null until supplied.
    /// </summary>
    public class ApproveTimecardModel
    {
        public int TimecardApprovalId { get; set; }
        public int TimecardId { get; set; }
        public bool IsEmployeeApprovalRequired { get; set; }
        public bool IsManagerApprovalRequired { get; set; }
        public DateTime? EmployeeApprovalRequestedDate { get; set; }
        public DateTime? EmployeeApprovedDate { get; set; }
        public Guid? EmployeeApprovedById { get; set; }
        public string EmployeeApprovedByEmployeeFullName { get; set; }
        public DateTime? ManagerApprovalRequestedDate { get; set; }
        public DateTime? ManagerApprovedDate { get; set; }
        public Guid? ManagerApprovedById { get; set; }
        public string ManagerApprovedByEmployeeFullName { get; set; }
        public DateTime? RejectedDate { get; set; }
        public string RejectedReason { get; set; }
        public Guid? RejectedById { get; set; }
        public string RejectedByEmployeeFullName { get; set; }
        public DateTime RecordCreateDate { get; set; }
        public DateTime RecordLastUpdatedDate { get; set; }
        public DateTime? RecordInactiveDate { get; set; }
        public System.Int16 RecordStatus { get; set; }
        public byte[] RowVersion { get; set; }

        /// <summary>
        /// Empty strings instead of null let readers use the names and the reason without null
        /// checks. The two record dates stay at DateTime.MinValue until they are assigned.
        /// </summary>
        public ApproveTimecardModel()
        {
            EmployeeApprovedByEmployeeFullName = "";
            ManagerApprovedByEmployeeFullName = "";
            RejectedReason = "";
            RejectedByEmployeeFullName = "";

            RecordCreateDate = DateTime.MinValue;
            RecordLastUpdatedDate = DateTime.MinValue;
            RecordStatus = 1;
        }
    }

    /// <summary>
    /// Request that names one timecard. OnlyActiveRecords defaults to false and RejectedReason to
    /// an empty string, so a request built without a reason carries empty text, not null.
    /// </summary>
    public class ApproveTimecardRequestModel
    {
        public int TimecardId { get; set; }
        public bool OnlyActiveRecords { get; set; }
        public string RejectedReason { get; set; }

        public ApproveTimecardRequestModel()
        {
            OnlyActiveRecords = false;
            RejectedReason = "";
        }
    }

    /// <summary>
    /// Same shape as ApproveTimecardModel, but keyed by PayPeriodApprovalId and PayPeriodEmployeeId
    /// instead of timecard ids.
    /// </summary>
    public class ApprovePayPeriodModel
    {
        public int PayPeriodApprovalId { get; set; }
        public int PayPeriodEmployeeId { get; set; }
        public bool IsEmployeeApprovalRequired { get; set; }
        public bool IsManagerApprovalRequired { get; set; }
        public DateTime? EmployeeApprovalRequestedDate { get; set; }
        public DateTime? EmployeeApprovedDate { get; set; }
        public Guid? EmployeeApprovedById { get; set; }
        public string EmployeeApprovedByEmployeeFullName { get; set; }
        public DateTime? ManagerApprovalRequestedDate { get; set; }
        public DateTime? ManagerApprovedDate { get; set; }
        public Guid? ManagerApprovedById { get; set; }
        public string ManagerApprovedByEmployeeFullName { get; set; }
        public DateTime? RejectedDate { get; set; }
        public string RejectedReason { get; set; }
        public Guid? RejectedById { get; set; }
        public string RejectedByEmployeeFullName { get; set; }
        public DateTime RecordCreateDate { get; set; }
        public DateTime RecordLastUpdatedDate { get; set; }
        public DateTime? RecordInactiveDate { get; set; }
        public System.Int16 RecordStatus { get; set; }
        public byte[] RowVersion { get; set; }

        public ApprovePayPeriodModel()
        {
            EmployeeApprovedByEmployeeFullName = "";
            ManagerApprovedByEmployeeFullName = "";
            RejectedReason = "";
            RejectedByEmployeeFullName = "";

            RecordCreateDate = DateTime.MinValue;
            RecordLastUpdatedDate = DateTime.MinValue;
            RecordStatus = 1;
        }
    }

    /// <summary>
    /// Request for a single pay period employee, with the same defaults as the timecard request.
    /// </summary>
    public class ApprovePayPeriodRequestModel
    {
        public int PayPeriodEmployeeId { get; set; }
        public bool OnlyActiveRecords { get; set; }
        public string RejectedReason { get; set; }

        public ApprovePayPeriodRequestModel()
        {
            OnlyActiveRecords = false;
            RejectedReason = "";
        }
    }

    public class ApprovePayPeriodRequestBulkModel
    {
        public List<int> PayPeriodEmployeeIdList { get; set; }
        public bool OnlyActiveRecords { get; set; }
        public string RejectedReason { get; set; }

        /// <summary>
        /// The id list starts as an empty list instead of null, so callers can add ids directly,
        /// and a request left unfilled names no pay period employees.
        /// </summary>
        public ApprovePayPeriodRequestBulkModel()
        {
            OnlyActiveRecords = false;
            RejectedReason = "";
            PayPeriodEmployeeIdList = new List<int>();
        }
    }
}
