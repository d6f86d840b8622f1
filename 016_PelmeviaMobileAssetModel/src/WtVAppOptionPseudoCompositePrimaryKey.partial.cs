/*
 * Holds one application option row whose identity is split into two nullable int components plus
 * an Int64 view row number, together with the option's code, name, section, value, type,
 * description and their labels, status, row version and last-update data. ApplicationId lives in a
 * private field that starts at 0 and is reached through GetApplicationId and the write-once
 * SetApplicationId, and AppOptionLastUpdatedDate normalises to UTC.
 */
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVAppOptionPseudoCompositePrimaryKey : IPelmeviaEntity, IPelmeviaApplicationId
    {
        #region Pelmevia Model application id accessors
        public virtual WtApplicationId GetApplicationId() { return (WtApplicationId)this.ApplicationId; }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Only a nonzero value replaces a still-zero ApplicationId; passing 2 to an unset row
            // stores 2, and a later 4 is ignored.
            if (newValue != 0 && this.ApplicationId == 0) this.ApplicationId = (short)newValue;
        }
        #endregion Pelmevia Model application id accessors

        #region Simple Properties on View for WtViewEntity APP_OPTION 
        public System.Int32? AppOptionPk32Component1Id { get; set; }  //pk32p01_APP_OPTION
        public System.Int32? AppOptionPk32Component2Id { get; set; }  //pk32p02_APP_OPTION
        public System.Int64 AppOptionIdent64ViewRowNumber { get; set; }  //pk_APP_OPTION_VIEW
        public System.String AppOptionCode { get; set; }  //APP_OPTION_CODE
        /// <summary>
        /// Direct assignment here bypasses the write-once check in SetApplicationId.
        /// </summary>
        public short ApplicationId { get => _fldApplicationId; set => _fldApplicationId = value; }  //pk32p02_APPLICATION
        public System.String AppOptionRecordStatusText { get; set; }  //LANG_TEXT_DEFAULT
        public System.String AppOptionCalculatedAppName { get; set; }  //LANG_TEXT_DEFAULT
        public System.String AppOptionName { get; set; }  //APP_OPTION_NAME
        public System.String AppOptionNameLangLabel { get; set; }  //LANG_LABEL
        public System.String AppOptionSection { get; set; }  //APP_OPTION_SECTION
        public System.String AppOptionSectionLangLabel { get; set; }  //LANG_LABEL
        public System.String AppOptionValue { get; set; }  //APP_OPTION_VALUE
        public System.String AppOptionType { get; set; }  //APP_OPTION_DATA_TYPE
        public System.String AppOptionDescription { get; set; }  //APP_OPTION_DESC
        public System.String AppOptionDescLangLabel { get; set; }  //LANG_LABEL
        public short AppOptionRecordStatus { get; set; }  //RecordStatus
        public System.Byte[] AppOptionRowVersion { get; set; }  //ROWVERSION
        public short LicenseVersion { get; set; }  //LICENSE_VERSION
        public System.Guid? AppOpptionLastLpdatedBy { get; set; }  //LAST_UPDATED_BY
        public System.DateTime? AppOptionLastUpdatedDate
        {
            get => _fldAppOptionLastUpdatedDate;
            // Null stays null; otherwise an Unspecified value is relabelled as UTC, a Local one is
            // converted with ToUniversalTime, and a Utc one is kept.
            set => _fldAppOptionLastUpdatedDate = value.HasValue
                ? new System.DateTime?(value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                : value;
        }  //LAST_UPDATED_DATE
        /// <summary>
        /// Two optional Int64 forms of the code, held as supplied; this class does not compute
        /// either of them from AppOptionCode.
        /// </summary>
        public System.Int64? AppOptionCodeAsInt64 { get; set; }  //APP_OPTION_CODE_AS_INT64
        public System.Int64? AppOptionCodeMd5HashInt64 { get; set; }  //APP_OPTION_CODE_MD5_HASH_INT64
        #endregion Simple Properties on View
        private short _fldApplicationId = 0;
        private System.DateTime? _fldAppOptionLastUpdatedDate;

    }
}
