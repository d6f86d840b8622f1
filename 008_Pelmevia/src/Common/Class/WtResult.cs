/*
 * WtResult carries an outcome code, a message, an HTTP-style status and the name of the field at
 * fault. Codes below Success count as errors, and the two-argument constructor marks codes at or
 * above WarningCodeStart as warnings. The static factories build a result from a code alone:
 * WtHelper.GetEnumAttributes supplies the message (Item1) and status (Item2), the Error code's
 * message fills in when the code has none, and GetFieldNameForError supplies the field.
 * FormFillDataTypes holds three single-letter constants.
 */
using System;
using System.Linq;
using Pelmevia.Common.Interface;

namespace Pelmevia.Common.Class
{
    [Serializable]
    public class WtResult
    {
        /// <summary>
        /// Only the two-argument constructor applies this threshold. For example, code 100000005
        /// gets Warning status, while 99999999 keeps the default status.
        /// </summary>
        private const int WarningCodeStart = 100000000;

        /// <summary>
        /// those with error are negative numbers
        /// </summary>
        public WtResultCode ResultCode { get; set; }
        public string Message { get; set; }
        public PelmeviaHttpStatusCodes HttpStatusCode { get; set; }
        public string FieldName { get; set; }

        /// <summary>
        /// Chains to the three-argument constructor with the default status, so the warning
        /// threshold check never runs for a default-built result.
        /// </summary>
        public WtResult() : this(WtResultCode.Success, "", default(PelmeviaHttpStatusCodes)) { }
        public WtResult(WtResultCode code, string message)
        {
            this.ResultCode = code;
            this.Message = message;
            // Only this constructor derives the status from the code. The other constructors store
            // the status they are given as is.
            if ((int)code >= WarningCodeStart)
            {
                HttpStatusCode = PelmeviaHttpStatusCodes.Warning;
            }
        }
        public WtResult(WtResultCode code, string message, PelmeviaHttpStatusCodes httpStatusCode)
        {
            this.ResultCode = code;
            this.Message = message;
            this.HttpStatusCode = httpStatusCode;
        }
        public WtResult(WtResultCode code, string message, PelmeviaHttpStatusCodes httpStatusCode, string fieldName)
        {
            this.ResultCode = code;
            this.Message = message;
            this.HttpStatusCode = httpStatusCode;
            this.FieldName = fieldName;
        }

        /// <summary>
        /// Reads the status, not the code, so a warning-range code built with an explicit
        /// non-Warning status reports no warning.
        /// </summary>
        public bool HasWarning()
        {
            return HttpStatusCode == PelmeviaHttpStatusCodes.Warning;
        }

        /// <summary>
        /// any error codes must be negative
        /// </summary>
        /// <returns></returns>
        public bool HasError()
        {
            // Compares the enum's underlying values, so it depends on every error code being
            // defined below Success.
            return ResultCode < WtResultCode.Success;
        }

        /// <summary>
        /// The attribute status replaces the default only when positive, and the attribute message
        /// only when non-empty. The exception itself is used only to fill FieldName, and only for
        /// the generic Error code when no field name is mapped.
        /// </summary>
        public static WtResult GetExceptionError(Exception ex, WtResultCode errCode = WtResultCode.Error)
        {
            WtResult ret = new WtResult() { ResultCode = errCode };
            var strAr = WtHelper.GetEnumAttributes(errCode);
            if (strAr != null)
            {
                if (strAr.Item2 > 0) ret.HttpStatusCode = strAr.Item2;
                if (!String.IsNullOrEmpty(strAr.Item1)) ret.Message = strAr.Item1;
            }
            ret.FieldName = GetFieldNameForError(errCode);
            // A code with no message of its own borrows the generic Error message, so callers
            // rarely get a blank message.
            if (String.IsNullOrWhiteSpace(ret.Message) && errCode != WtResultCode.Error)
            {
                strAr = WtHelper.GetEnumAttributes(WtResultCode.Error);
                if (strAr != null) ret.Message = strAr.Item1;
            }
            if (String.IsNullOrWhiteSpace(ret.FieldName) && errCode == WtResultCode.Error)
            {
                // For the generic Error code, the exception text lands in FieldName, not Message.
                ret.FieldName = ex.Message;
            }
            return ret;
        }

        /// <summary>
        /// Formats the code's message with additionalInfo as {0}. For example, "Tag {0} not found"
        /// with "A12" gives "Tag A12 not found". If String.Format throws on the template, the
        /// unformatted template is kept.
        /// </summary>
        public static WtResult GetMessageNoDb(WtResultCode errCode, string additionalInfo = "")
        {
            WtResult ret = new WtResult() { ResultCode = errCode };
            var strAr = WtHelper.GetEnumAttributes(errCode);
            if (strAr != null)
            {
                if (strAr.Item2 > 0) ret.HttpStatusCode = strAr.Item2;
                if (!String.IsNullOrEmpty(strAr.Item1))
                {//do this to make asset tags with numbers in them work ok with the msg replacement command
                    try { ret.Message = String.Format(strAr.Item1, additionalInfo); }
                    catch (Exception) { ret.Message = strAr.Item1; }
                }
            }
            ret.FieldName = GetFieldNameForError(errCode);
            if (String.IsNullOrWhiteSpace(ret.Message) && errCode != WtResultCode.Error)
            {
                // The fallback Error message is not passed through String.Format, so any
                // placeholder in it stays as written.
                strAr = WtHelper.GetEnumAttributes(WtResultCode.Error);
                if (strAr != null) ret.Message = strAr.Item1;
            }
            // For example, "* Tag missing" becomes "Tag missing". A message without the leading "*
            // " is left unchanged.
            if (ret.Message?.StartsWith("* ") == true) ret.Message = ret.Message.Substring(2);//these items are rendered as a bulleted list from the results - so the message has a * in front of it
            return ret;
        }

        /// <summary>
        /// Maps a code to the property it concerns so that callers can attach the message to that
        /// field. Codes not listed get "", which the factories treat as no field.
        /// </summary>
        public static string GetFieldNameForError(WtResultCode code)
        {
            switch (code)
            {
                case WtResultCode.InventoryDepartmentError:
                case WtResultCode.USER_ErrorInvalidDepartment:
                    return "DepartmentCode";
                case WtResultCode.InventoryLocationError:
                    return "LocationCode";
                case WtResultCode.InventoryAssetClassError:
                    return "AssetClassDescription";
                case WtResultCode.InventoryQuantityError:
                    return "AssetQtyAvailable";
                case WtResultCode.InventoryConditionError:
                    return "ConditionDescription";
                case WtResultCode.AssetTypeNumberRequired:
                case WtResultCode.InventoryAssetTypeError:
                case WtResultCode.InventoryAssetTypeMismatch:
                    return "AssetTypeNumber";
                case WtResultCode.InventoryAssetTagError:
                case WtResultCode.InventoryAssetTagRequired:
                    return "AssetTag";
                case WtResultCode.InventoryManufacturerError:
                    return "ManufacturerName";
                case WtResultCode.InventorySerialNumberError:
                case WtResultCode.InventorySerialNumberRequired:
                    return "AssetSerialNumber";
                case WtResultCode.InventoryDepreciationDateError:
                    return "AssetDepreciationBeginDate";
                case WtResultCode.CustomViewNameRequired:
                    return "CustomViewName";
                case WtResultCode.InvalidAttachmentType:
                    return "AttachmentDataType";
                case WtResultCode.Email_InvalidAddress:
                    return "UserEmail";
                case WtResultCode.UserLogon_InvalidFormat:
                    return "UserLogon";
                case WtResultCode.UserRoleDuplicate:
                case WtResultCode.UserRoleName_InvalidFormat:
                    return "RoleName";
                case WtResultCode.USER_ErrorInvalidEmployNum:
                    return "EmployeeNumber";
                default:
                    return "";
            }
        }
    }

    /// <summary>
    /// Three single-letter char constants: U for first letter upper, L for lower case and P for
    /// plural.
    /// </summary>
    public class FormFillDataTypes
    {
        public const char FirstLetterUpper = 'U';
        public const char LowerCase = 'L';
        public const char Plural = 'P';
    }
}
