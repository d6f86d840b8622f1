/*
 * Serializable custom field metadata implementing IMetaDataModel. It holds field, form section and
 * display order ids, labels, and nullable visible and required flags for grid, maintenance,
 * check-out, check-in and move. It also has length and data type limits, pick list values and
 * formatting text. A private static helper converts an underscore-separated name into capitalised
 * camel case.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Common;
using Pelmevia.MobileAsset.Model;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    public class MetaDataModel : IMetaDataModel
    {
        public MetaDataModel()
        {
            {
                // DcfPickListValues starts empty, so a new instance holds no null list; the extra
                // brace pair only forms a nested block.
                DcfPickListValues = new List<DCFPickListValueModel>();
            }
        }

        /// <summary>
        /// Uppercases the first character, then repeatedly finds the first underscore and replaces
        /// every occurrence of that underscore-plus-next-character pair with the next character
        /// uppercased. For example, "asset_type_id" becomes "Asset_type_id", then "AssetType_id",
        /// then "AssetTypeId". The loop stops when IndexOf returns -1 or 0, so a leading underscore
        /// stays. Null input throws NullReferenceException, an empty string throws
        /// IndexOutOfRangeException, and a trailing underscore makes Substring throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static string MakeANameFollowConvention(string sOrigValue)
        {
            var rVal = sOrigValue;
            rVal = char.ToUpper(rVal[0]) + rVal.Substring(1);

            var n = rVal.IndexOf('_');
            while (n > 0)
            {
                var old = rVal.Substring(n, 2);
                var newC = rVal.Substring(n + 1, 1).ToUpper();
                rVal = rVal.Replace(old, newC);
                n = rVal.IndexOf('_');
            }

            return rVal;
        }

        public int FfmId { get; set; }
        public int DcfId { get; set; }
        public int? FormSectionId { get; set; }
        public int? DcfDisplayOrder { get; set; }
        public string FfmField { get; set; }
        public string FflLabel { get; set; }
        public string FflLabelPlural { get; set; }
        public bool? FfmVisible { get; set; }
        public bool? FfmReadOnly { get; set; }
        public bool? FfmVisibleOnGrid { get; set; }
        public bool? FfmRequired { get; set; }
        public bool? FfmMaintenanceVisible { get; set; }
        public bool? FfmMaintenanceRequired { get; set; }
        public bool? FfmCheckOutVisible { get; set; }
        public bool? FfmCheckOutRequired { get; set; }
        public bool? FfmCheckInVisible { get; set; }
        public bool? FfmCheckInRequired { get; set; }
        public bool? FfmMoveVisible { get; set; }
        public bool? FfmMoveRequired { get; set; }
        public int?  FfmMaxLength { get; set; }
        public int?  FfmMinLength { get; set; }
        public int?  FfmDataType { get; set; }
        public bool? DcfAllowOtherValue { get; set; }
        public short? DcfType { get; set; }
        public int?  FfmDecimalPlace { get; set; }
        public bool? FirstAsDefault { get; set; }
        public List<DCFPickListValueModel> DcfPickListValues { get; set; }
        public bool? FfmSentToDevice { get; set; }
        public string ImportAlternateLabel { get; set; }
        public string FfmFormatWithLabel { get; set; }
        public string FfmFormatWhenEmpty { get; set; }
        public string FfmLabelWhenEmpty { get; set; }
    }
}
