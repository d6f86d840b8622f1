/*
 * Defines one custom field on a form: its data type, flags for whether it is required or visible
 * in several operations, length limits, display formatting, and the collection of values stored
 * for it. SetTextValues rewrites the text of each value from that value's own formatted date or
 * number. ConvertUnknownScalarValue turns a raw object into the CLR type that matches DCFDataType.
 * DCFOriginatingId links this definition to another one, and the two originating-id helpers
 * compare that link with this record's own id.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    using Common = global::Pelmevia.Common;
    public class WtDCF : IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId
    {
        /// <summary>
        /// Sets each value's DCFTextValue to its ToFormattedString result. Formatting prefers a
        /// date, then a number, then the existing text, so a value that holds only text keeps it
        /// unchanged. A null collection is skipped. Returns this for chaining.
        /// </summary>
        public virtual WtDCF SetTextValues()
        {
            if (this.DCFValue != null)
            {
                foreach (var dcfValue in this.DCFValue)
                {
                    dcfValue.DCFTextValue = dcfValue.ToFormattedString();
                }
            }
            return this;
        }

        /// <summary>
        /// True only for Text and ExtendedText. Time is not included, even though
        /// ConvertUnknownScalarValue also returns Time values as strings.
        /// </summary>
        public virtual bool IsDefinitionExpectingStringValue()
        {
            var decCheck = this.DCFDataType;
            return decCheck == (short)Common.Class.CustomFieldDataTypes.Text ||
                   decCheck == (short)Common.Class.CustomFieldDataTypes.ExtendedText;
        }

        /// <summary>
        /// A missing DCFOriginatingId counts as 0, so the result is false for any non-negative
        /// DCFId. For example, DCFId 5 with an originating id of 9 gives true.
        /// </summary>
        public virtual bool IsOriginalDcfWithDuplicatedChildDependency()
        {
            var x = DCFOriginatingId ?? 0;
            return DCFId < x;
        }

        /// <summary>
        /// Returns DCFOriginatingId only when it is below Id, and null otherwise. For example, with
        /// Id 12 an originating id of 7 returns 7, while 15 returns null.
        /// </summary>
        public virtual int? GetOrginalParentDcfIdForThisChild()
        {
            if ((DCFOriginatingId ?? 0) >= Id) return default(Nullable<int>);
            return DCFOriginatingId;
        }

        private short _fldApplicationId = (short)WtApplicationId.None;
        public virtual WtApplicationId GetApplicationId() { return (WtApplicationId)this.ApplicationId; }
        /// <summary>
        /// The first value that is not None sticks, and later calls are ignored.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue) { if (newValue != WtApplicationId.None && this.ApplicationId == (int)WtApplicationId.None) this.ApplicationId = (short)newValue; }

        /// <summary>
        /// The navigation collections start as empty sets, so code that adds values to a new
        /// definition needs no null check.
        /// </summary>
        public WtDCF()
        {
            this.DCFAssetType = new HashSet<WtDCFAssetType>();
            this.DCFPickListValue = new HashSet<WtDCFPickListValue>();
            this.DCFTaskType = new HashSet<WtDCFTaskType>();
            this.DCFValue = new HashSet<WtDCFValue>();
        }

        [XmlIgnore]
        public virtual int Id
        {
            get { return this.DCFId; }
            set { this.DCFId = value; }
        }

        #region *** strong legacy only custom value typing ***

        /// <summary>
        /// A null input returns null before the type switch runs. Date types come back as
        /// DateTime?, Money and Number as decimal?, Image as byte[], and TrueFalse as bool? through
        /// the converter. Text, ExtendedText, Time and unrecognised codes return ToString(). No
        /// exception from the converter is caught here.
        /// </summary>
        public object ConvertUnknownScalarValue(Common.Class.PrimitiveScalarConverter converter, object unknownValue)
        {
            if (unknownValue == null) return null;
            // The short is cast to the enum, so a code with no named member falls through to the
            // default branch.
            switch ((Common.Class.CustomFieldDataTypes)this.DCFDataType)
            {
                case Common.Class.CustomFieldDataTypes.Date: case Common.Class.CustomFieldDataTypes.DateTime: return (DateTime?)converter.ConvertFromUnknownType(unknownValue, typeof(DateTime));
                case Common.Class.CustomFieldDataTypes.Money: case Common.Class.CustomFieldDataTypes.Number: return (decimal?)converter.ConvertFromUnknownType(unknownValue, typeof(decimal));
                case Common.Class.CustomFieldDataTypes.Image: return (byte[])converter.ConvertFromUnknownType(unknownValue, typeof(byte[]));
                case Common.Class.CustomFieldDataTypes.ExtendedText: case Common.Class.CustomFieldDataTypes.Text: case Common.Class.CustomFieldDataTypes.Time: return unknownValue != null ? unknownValue.ToString() : null;
                case Common.Class.CustomFieldDataTypes.TrueFalse: return (bool?)converter.ConvertFromUnknownType(unknownValue, typeof(bool));
                default: return unknownValue != null ? unknownValue.ToString() : null;
            }
        }

        #endregion *** strong legacy only custom value typing ***

        #region *** fields ***

        public int DCFId { get; set; }

        public short ApplicationId
        {
            get { return this._fldApplicationId; }
            set { this._fldApplicationId = value; }
        }

        public int FormId { get; set; }

        public int? FormSectionId { get; set; }

        public short DCFType { get; set; }

        public string DCFLabel { get; set; }

        public short DCFDataType { get; set; }

        public bool DCFRequired { get; set; }

        public bool DCFVisible { get; set; }

        public bool DCFMaintenanceRequired { get; set; }

        public bool DCFMaintenanceVisible { get; set; }

        public bool DCFSendToMobile { get; set; }

        public short? DCFDecimalPlace { get; set; }

        public int? DCFMinLength { get; set; }

        public int? DCFMaxLength { get; set; }

        public bool? DCFFirstAsDefault { get; set; }

        public bool? DCFAllowOtherValue { get; set; }

        public int? DCFDisplayOrder { get; set; }

        public short DCFRecordStatus { get; set; }

        /// <summary>
        /// Both originating-id helpers above read this value.
        /// </summary>
        public int? DCFOriginatingId { get; set; }

        public int? DCFRelatedTrackbyTypeId { get; set; }

        public int? DCFLookupFormId { get; set; }

        public bool DCFCheckOutRequired { get; set; }

        public bool DCFCheckOutVisible { get; set; }

        public bool DCFCheckInRequired { get; set; }

        public bool DCFCheckInVisible { get; set; }

        public bool DCFMoveRequired { get; set; }

        public bool DCFMoveVisible { get; set; }

        public bool DCFReadOnly { get; set; }

        public string DCFFormatWithLabel { get; set; }

        public string DCFFormatWhenEmpty { get; set; }

        public string DCFLabelWhenEmpty { get; set; }

        #endregion fields

        #region *** references ***

        public virtual ICollection<WtDCFAssetType> DCFAssetType { get; set; }

        public virtual WtForm Form { get; set; }

        public virtual WtFormSection FormSection { get; set; }

        public virtual ICollection<WtDCFPickListValue> DCFPickListValue { get; set; }

        public virtual ICollection<WtDCFTaskType> DCFTaskType { get; set; }

        /// <summary>
        /// SetTextValues updates the entries of this collection in place.
        /// </summary>
        public virtual ICollection<WtDCFValue> DCFValue { get; set; }

        #endregion references
    }
}
