/*
 * Two mutable data shapes whose only behavior is in a computed property and constructor defaults:
 * a team-list row that exposes its image bytes again as Base64 text, and a serializable
 * clock-credential record whose constructor fills most of its text fields with empty strings.
 */
using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO.WT
{

    public class MyTeamListModel
    {
        public int EmployeeId { get; set;}
        public string EmployeeFirstName { get; set;}
        public string EmployeeLastName { get; set;}
        public string StatusMessageString { get; set; }
        public DateTimeOffset? LastPunch { get; set;}

        /// <summary>
        /// Recomputed on every read from DefaultImageByteArray, so it follows later changes to the
        /// array. Null bytes give null, an empty array gives an empty string, and the bytes 1, 2, 3
        /// give "AQID".
        /// </summary>
        public string DefaultImage
        {
            get { return (DefaultImageByteArray == null) ? null : Convert.ToBase64String(DefaultImageByteArray); }
        }
        public byte[] DefaultImageByteArray { get; set; }        
        public List<DcfValueModel> CustomFields { get; set; }

        public MyTeamListModel()
        {
            // Starting with an empty list lets callers add fields without a null check.
            CustomFields = new List<DcfValueModel>();
        }
    }

    [Serializable]
    public class TimeEmployeeClockDetailsModel
    {
        public int EmployeeId { get; set;}
        public string DisplayName { get; set; }
        public int PrivilegeId { get; set;}
        public string Passcode { get; set; }
        public string EncryptedPasscode { get; set; }
        public byte[] EmployeeClockDetailsRowVersion { get; set; }        
        public int? ChangeType { get; set; }
        public string ClockUserId { get; set; }

        /// <summary>
        /// EncryptedPasscode and ChangeType are not set here and stay null.
        /// </summary>
        public TimeEmployeeClockDetailsModel()
        {
            ClockUserId = "";
            DisplayName = "";
            PrivilegeId = 0;
            Passcode = "";
        }
    }
}
