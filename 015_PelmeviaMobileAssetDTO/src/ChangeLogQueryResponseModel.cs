/*
 * Carries change-log data in three shapes. The first is a flat database row for one changed
 * property with its header, form and user details. The second adds tag and description and can
 * mask stored values for display. The third is an event-level response built on a single property
 * change. The masking method rewrites the row's previous and current values in place and returns
 * the same object, so calls can be chained.
 */
using System;
using System.Collections.Generic;
using Pelmevia.Common.Class;
using Pelmevia.Common.ExtensionMethods;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    public class ChangeLogDatabaseQueryModel
    {
        #region public Constructors
        public ChangeLogDatabaseQueryModel() { }
        #endregion


        public string ChangeTrackingLogProperty { get; set; }
        public int? ChangeTrackingPropertyId { get; set; }
        public string ChangeTrackingLogPreviousValue { get; set; }
        public string ChangeTrackingLogCurrentValue { get; set; }
        public Int64 ChangeTrackingHeaderId { get; set; }
        public int ChangeTrackingHeaderKey1 { get; set; }
        public int ChangeTrackingHeaderKey2 { get; set; }
        public DateTime ChangeTrackingHeaderUtc { get; set; }
        public Guid UserId { get; set; }
        public string ChangeTrackingCrudType { get; set; }
        public int ChangeTrackingHeaderFormId { get; set; }
        public string UserEmail { get; set; }
        public short ApplicationId { get; set; }
        public string UserFirstName { get; set; }
        public string UserLastName { get; set; }
        public string UserLogon { get; set; }
        public DateTime? UserLastLoginDate { get; set; }
        public short UserRecordStatus { get; set; }
        public string FormName { get; set; }
        public string ChangeTrackingCrudTypeCalculatedDisplayValueOnly { get; set; }
    }


    [Serializable]
    public class ChangeLogDatabaseResponseModel : ChangeLogDatabaseQueryModel
    {
        #region public Constructors
        public ChangeLogDatabaseResponseModel() { }
        #endregion

        /// <summary>
        /// Mask for a previous value that the caller may not view.
        /// </summary>
        protected const string ALL_ASTERISKS = "****";

        /// <summary>
        /// Both values take the same path. Each goes through the fallback helper with "" as the
        /// fallback, and an empty result is skipped. Otherwise TryDecryptPassword is called, and if
        /// its result equals the input under invariant-culture comparison, the value stays as it
        /// is. If the result differs, a caller allowed to view gets the decrypted text when the
        /// display flag is set and the stored text when it is not; anyone else gets asterisks.
        /// Example: flags (true, false) keep the stored text, and (false, either) give "****".
        /// </summary>
        public virtual ChangeLogDatabaseResponseModel DecryptSensitiveValuesForDisplay(bool currentUserCanViewEncryptedData, bool shouldDisplayDecryptedValuesIfPermitted)
        {
            string valueToDecipher = null;
            valueToDecipher = ReferenceTypeExtensionMethods.FallbackIfNullEmptyWhitespacesStringEx(this.ChangeTrackingLogPreviousValue, "");

            if (!valueToDecipher.IsNullOrEmpty())
            {
                string decryptedValue = EntropyCryptographer.TryDecryptPassword(valueToDecipher, null, true);

                // Did something interesting occur during decryption?
                if (!valueToDecipher.IsEqualToAny(StringComparison.InvariantCulture, decryptedValue))
                {
                    this.ChangeTrackingLogPreviousValue = currentUserCanViewEncryptedData ? (shouldDisplayDecryptedValuesIfPermitted ? decryptedValue : valueToDecipher)
                            : ALL_ASTERISKS;
                }

                valueToDecipher = null;
            }

            valueToDecipher = ReferenceTypeExtensionMethods.FallbackIfNullEmptyWhitespacesStringEx(this.ChangeTrackingLogCurrentValue, "");

            if (!valueToDecipher.IsNullOrEmpty())
            {
                string decryptedValue = EntropyCryptographer.TryDecryptPassword(valueToDecipher, null, true);

                // Did something interesting occur during decryption?
                if (!valueToDecipher.IsEqualToAny(StringComparison.InvariantCulture, decryptedValue))
                {


                    // A hidden current value becomes eight asterisks, not the four of
                    // ALL_ASTERISKS.
                    this.ChangeTrackingLogCurrentValue = currentUserCanViewEncryptedData ? (shouldDisplayDecryptedValuesIfPermitted ? decryptedValue : valueToDecipher)
                            : "********";
                }

                valueToDecipher = null;
            }

            return this;
        }



        public string TagOrIdentifierNumber { get; set; }
        public string Description { get; set; }
    }
        

    /// <summary>
    /// The inherited PropertyName, PreviousValue and CurrentValue hold one property change.
    /// ChangeEventType starts as "Other" and UserId as Guid.Empty.
    /// </summary>
    [Serializable]
    public class ChangeLogQueryResponseModel : PropertyChangeDetail
    {
        public string ChangeEventType { get; set; } = "Other";
        public Int64 ChangeTrackingHeaderId { get; set; }
        public string FormName { get; set; }
        public int ChangeTrackingComponentKey1 { get; set; }
        public int ChangeTrackingComponentKey2 { get; set; }
        public DateTime EventDateTimeUtc { get; set; }


        public Guid UserId { get; set; } = Guid.Empty;
        public string UserEmail { get; set; }
        public string UserFirstName { get; set; }
        public string UserLastName { get; set; }
        public string UserLogon { get; set; }
        public DateTime? UserLastLoginDate { get; set; }
        public string UserRecordStatus { get; set; }

        private List<PropertyChangeDetail> _fldAffectedPropertyList = new List<DTO.PropertyChangeDetail>();
        /// <summary>
        /// Private, so only this class reads or replaces it. The setter swaps null for an empty
        /// list, so the count shown in ToDebugString stays a number.
        /// </summary>
        private List<PropertyChangeDetail> AffectedPropertyList
        {
            get
            {
                return _fldAffectedPropertyList;
            }
            set
            {
                _fldAffectedPropertyList = value ?? new List<PropertyChangeDetail>();
            }
        }
        
        public string TagData { get; set; }
        public string TagDescription { get; set; }

        public Dictionary<string, object> TagDataEx { get; set; } = null;

        /// <summary>
        /// Builds a two-line summary, with the second line indented by a tab. The time uses the
        /// round-trip "o" format, and a null TagDataEx prints 0. ToString forwards here, so an
        /// override in a subclass changes both.
        /// </summary>
        public virtual string ToDebugString()
        {
            string debugMessage = string.Format(
                    "Type:{0} HeaderId = {1} Form:Key1,2:{2}:{3},{4} Utc: {5} Uid:{6} Smtp:{7} Logon:{8} #Changes: {9}" + 
                    "\r\n\tTag/Descr:{10}/{11} Extended.Count:{12}",
                    ChangeEventType, ChangeTrackingHeaderId, 
                    FormName, ChangeTrackingComponentKey1, ChangeTrackingComponentKey2, 
                    EventDateTimeUtc.ToString("o"),
                    UserId, UserEmail, UserLogon,
                    AffectedPropertyList?.Count,
                    TagData, TagDescription, TagDataEx?.Count ?? 0);
            return debugMessage;
        }

        public override string ToString()
        {
            return ToDebugString();
        }
    }
}
