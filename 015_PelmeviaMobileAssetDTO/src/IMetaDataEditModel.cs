/*
 * Contract for editing one field's metadata: id and field name, current and default labels in
 * singular and plural, visibility and required flags, and length, type and decimal limits. Every
 * flag and limit is nullable, so each can be left unset, unlike the non-nullable FfmId.
 */
namespace Pelmevia.MobileAsset.DTO
{
    public interface IMetaDataEditModel
    {
        int FfmId { get; set; }
        string FfmField { get; set; }
        string FflLabel { get; set; }
        string FflLabelPlural { get; set; }
        string FflDefaultLabel { get; set; }
        string FflDefaultLabelPlural { get; set; }
        bool? FfmVisible { get; set; }
        bool? FfmMaintenanceVisible { get; set; }
        bool? FfmMaintenanceRequired { get; set; }
        bool? FfmVisibleOnGrid { get; set; }
        bool? FfmRequired { get; set; }
        bool? FfmSentToDevice { get; set; }
        bool? FfmDefaultVisible { get; set; }
        int? FfmMaxLength { get; set; }
        int? FfmMinLength { get; set; }
        int? FfmDataType { get; set; }
        int? FfmDecimalPlace { get; set; }
        bool? FirstAsDefault { get; set; }
        bool? FfmDefaultRequired { get; set; }
        bool? ResetToDefault { get; set; }
    }
}
