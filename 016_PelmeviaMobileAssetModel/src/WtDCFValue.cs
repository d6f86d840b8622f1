/*
 * Stores one custom-field value as a date, a number or text, and renders it as a single string
 * that sorts consistently. The static formatter uses the first usable kind in a fixed order:
 * round-trip ISO 8601 text for a date, fixed-width offset text for a number, and otherwise the
 * text as given.
 */
using System;
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtDCFValue : IPelmeviaEntity
    {
        public const String DECIMAL_POS_FMT= "00000000000000000000000000.00000000";
        public const String DATETIME_FMT = "o";
        public const Decimal DECIMAL_OFFSET_VAL = 1000000000000000000000000M;

        public static string FormatCustomValueAsString(DateTime? dtn, Decimal? dec, String text)
        {
            // DateTime.MinValue and MaxValue count as no date and fall through to the number
            // check.
            if (dtn.HasValue && dtn.Value > DateTime.MinValue && dtn.Value < DateTime.MaxValue) return dtn.Value.ToString(DATETIME_FMT);
            // Decimal.MinValue counts as no number, so the text is returned instead.
            if (dec.HasValue && dec.Value > Decimal.MinValue)
            {
                var localVal = dec.Value;
                // A number further from zero than the offset returns null, not the text.
                if (localVal > DECIMAL_OFFSET_VAL || localVal < (-DECIMAL_OFFSET_VAL)) return default(string);
                // Adding the offset makes every accepted number non-negative, and the zero-padded
                // pattern gives all of them the same width, so string order follows numeric order.
                // For example, -2.5 formats to a string that sorts below the string for 7.
                localVal += DECIMAL_OFFSET_VAL;
                return localVal.ToString(DECIMAL_POS_FMT);
            }
            return text;
        }

        public virtual string ToFormattedString()
        {
            return FormatCustomValueAsString(this.DCFDateValue, this.DCFNumberValue, this.DCFTextValue);
        }

        public virtual bool IsAllNullValues()
        {
            // Empty text counts the same as null text here.
            return (this.DCFDateValue == null && this.DCFNumberValue == null && String.IsNullOrEmpty(this.DCFTextValue));
        }

        #region *** fields ***
        private DateTime? _fldDCFDateValue;

        public int DCFId { get; set; }

        public int DCFValueAssociationId { get; set; }

        public string DCFTextValue { get; set; }

        public decimal? DCFNumberValue { get; set; }

        public DateTime? DCFDateValue
        {
            get { return this._fldDCFDateValue; }
            set { this._fldDCFDateValue = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }

        public short DCFValueRecordStatus { get; set; }
        #endregion fields

        #region *** references ***

        public virtual WtDCF DCF { get; set; }

        #endregion references
    }
}
