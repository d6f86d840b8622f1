/*
 * Contract for one field's display metadata: ids tying it to a form section and display order, its
 * label, and visibility and required flags for general, maintenance, check-out, check-in, move and
 * grid use, plus length, type and decimal limits and pick-list values. Among the value-typed
 * members, only FfmId and DcfId are non-nullable; every flag is a nullable bool.
 */
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    public interface IMetaDataModel
    {
        int FfmId { get; set; }
        int DcfId { get; set; }
        int? FormSectionId { get; set; }
        int? DcfDisplayOrder { get; set; }
        string FfmField { get; set; }
        string FflLabel { get; set; }
        bool? FfmVisible { get; set; }
        bool? FfmMaintenanceVisible { get; set; }
        bool? FfmMaintenanceRequired { get; set; }
        bool? FfmCheckOutVisible { get; set; }
        bool? FfmCheckOutRequired { get; set; }
        bool? FfmCheckInVisible { get; set; }
        bool? FfmCheckInRequired { get; set; }
        bool? FfmMoveVisible { get; set; }
        bool? FfmMoveRequired { get; set; }
        bool? FfmVisibleOnGrid { get; set; }
        bool? FfmRequired { get; set; }
        int? FfmMaxLength { get; set; }
        int? FfmMinLength { get; set; }
        int? FfmDataType { get; set; }
        bool? DcfAllowOtherValue { get; set; }
        short? DcfType { get; set; }
        int? FfmDecimalPlace { get; set; }
        bool? FirstAsDefault { get; set; }
        List<DCFPickListValueModel> DcfPickListValues { get; set; }
        bool? FfmSentToDevice { get; set; }
    }
}
