using System;
using System.ComponentModel;

namespace Pelmevia.Common.Interface
{
    /// <summary>
    /// Result codes carried by WtResult. Errors are negative, Success is zero, and codes from
    /// 100000000 upward are warnings. The Description is the message text ({0} takes the extra
    /// information); WtResultHttpStatus gives the HTTP status that goes with the code.
    /// </summary>
    public enum WtResultCode
    {
        [Description("An error occurred."), WtResultHttpStatus(PelmeviaHttpStatusCodes.BadRequest)]
        Error = -1,
        [Description("The result is unknown.")]
        Unknown = -2,

        [Description("* Department {0} is not valid."), WtResultHttpStatus(PelmeviaHttpStatusCodes.UnprocessableEntity)]
        InventoryDepartmentError = -1001,
        [Description("* Location {0} is not valid."), WtResultHttpStatus(PelmeviaHttpStatusCodes.UnprocessableEntity)]
        InventoryLocationError = -1002,
        [Description("* Asset class {0} is not valid."), WtResultHttpStatus(PelmeviaHttpStatusCodes.UnprocessableEntity)]
        InventoryAssetClassError = -1003,
        [Description("* Quantity {0} is not valid."), WtResultHttpStatus(PelmeviaHttpStatusCodes.UnprocessableEntity)]
        InventoryQuantityError = -1004,
        [Description("* Condition {0} is not valid."), WtResultHttpStatus(PelmeviaHttpStatusCodes.UnprocessableEntity)]
        InventoryConditionError = -1005,
        [Description("* Asset type {0} is not valid."), WtResultHttpStatus(PelmeviaHttpStatusCodes.UnprocessableEntity)]
        InventoryAssetTypeError = -1006,
        [Description("* Asset type {0} does not match the asset."), WtResultHttpStatus(PelmeviaHttpStatusCodes.UnprocessableEntity)]
        InventoryAssetTypeMismatch = -1007,
        [Description("* Asset type number is required."), WtResultHttpStatus(PelmeviaHttpStatusCodes.UnprocessableEntity)]
        AssetTypeNumberRequired = -1008,
        [Description("* Asset tag {0} is not valid."), WtResultHttpStatus(PelmeviaHttpStatusCodes.UnprocessableEntity)]
        InventoryAssetTagError = -1009,
        [Description("* Asset tag is required."), WtResultHttpStatus(PelmeviaHttpStatusCodes.UnprocessableEntity)]
        InventoryAssetTagRequired = -1010,
        [Description("* Manufacturer {0} is not valid."), WtResultHttpStatus(PelmeviaHttpStatusCodes.UnprocessableEntity)]
        InventoryManufacturerError = -1011,
        [Description("* Serial number {0} is not valid."), WtResultHttpStatus(PelmeviaHttpStatusCodes.UnprocessableEntity)]
        InventorySerialNumberError = -1012,
        [Description("* Serial number is required."), WtResultHttpStatus(PelmeviaHttpStatusCodes.UnprocessableEntity)]
        InventorySerialNumberRequired = -1013,
        [Description("* Depreciation date {0} is not valid."), WtResultHttpStatus(PelmeviaHttpStatusCodes.UnprocessableEntity)]
        InventoryDepreciationDateError = -1014,
        [Description("* Custom view name is required."), WtResultHttpStatus(PelmeviaHttpStatusCodes.UnprocessableEntity)]
        CustomViewNameRequired = -1015,
        [Description("* Attachment type {0} is not valid."), WtResultHttpStatus(PelmeviaHttpStatusCodes.UnprocessableEntity)]
        InvalidAttachmentType = -1016,
        [Description("* E-mail address {0} is not valid."), WtResultHttpStatus(PelmeviaHttpStatusCodes.UnprocessableEntity)]
        Email_InvalidAddress = -1017,
        [Description("* User logon {0} has an invalid format."), WtResultHttpStatus(PelmeviaHttpStatusCodes.UnprocessableEntity)]
        UserLogon_InvalidFormat = -1018,
        [Description("* Role {0} already exists."), WtResultHttpStatus(PelmeviaHttpStatusCodes.UnprocessableEntity)]
        UserRoleDuplicate = -1019,
        [Description("* Role name {0} has an invalid format."), WtResultHttpStatus(PelmeviaHttpStatusCodes.UnprocessableEntity)]
        UserRoleName_InvalidFormat = -1020,
        [Description("* Employee number {0} is not valid."), WtResultHttpStatus(PelmeviaHttpStatusCodes.UnprocessableEntity)]
        USER_ErrorInvalidEmployNum = -1021,
        [Description("* Department {0} is not valid."), WtResultHttpStatus(PelmeviaHttpStatusCodes.UnprocessableEntity)]
        USER_ErrorInvalidDepartment = -1022,
        [Description("* A container with grouping tag {0} already exists."), WtResultHttpStatus(PelmeviaHttpStatusCodes.UnprocessableEntity)]
        DuplicateContainerByGroupingTag = -1023,
        [Description("* A container with license plate {0} already exists."), WtResultHttpStatus(PelmeviaHttpStatusCodes.UnprocessableEntity)]
        DuplicateContainerByLicensePlate = -1024,

        [Description("Success")]
        Success = 0,
        [Description("The transaction was saved in the second period.")]
        NoError_2Period = 1,
        [Description("The transaction was saved.")]
        AtTransactions_Other = 2,

        [Description("{0}"), WtResultHttpStatus(PelmeviaHttpStatusCodes.Warning)]
        NoError_WarnWithMessage = 100000000,
    }

    /// <summary>
    /// The HTTP status that goes with a WtResultCode value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class WtResultHttpStatusAttribute : Attribute
    {
        public WtResultHttpStatusAttribute(PelmeviaHttpStatusCodes statusCode) { this.StatusCode = statusCode; }
        public PelmeviaHttpStatusCodes StatusCode { get; }
    }
}
