using Pelmevia.Common.Class;
using Pelmevia.Common.Help.ModelDescriptions;
using Pelmevia.Common.Interface;
using System;
using System.ComponentModel.DataAnnotations;

namespace Pelmevia.MobileAsset.DTO.Transactions
{
    [Serializable]
    /// <summary>
    /// This is the request model that is used to submit changes to asset quantities 
    /// thorugh the web api to the database server.
    /// 
    /// CRUD: Update - HTTP PUT
    /// 
    /// API URI: /api/transactions-v3/adjustment
    /// </summary>
    public class AdjustmentRequestModel : BasicTransactionRequestModel, IModelUniqueRecordIdentifier, ITrackbyAllowableModel
    {
        /// <summary>
        /// This is a flags enum whose names come in pairs with the same value: AdjustAbsolute and
        /// Count are both 0, Down and RelativeDown are both 1, and Up and RelativeUp are both 2.
        /// Because AdjustAbsolute is 0, HasFlag(AdjustAbsolute) is true for every value, so an
        /// absolute adjustment has to be detected by neither bit 1 nor bit 2 being set.
        /// </summary>
        [Flags]
        [ModelName("AdjustmentTypeFlags")]
        public enum AdjustTypeFlags
        {
            AdjustAbsolute = 0x0,
            Count = 0x0,
            RelativeDown = 0x1,
            Down = 0x1,
            RelativeUp = 0x2,
            Up = 0x2,
            /// <summary>
            /// The reserved-quantity options sit in higher bits so they can be combined with a
            /// direction. Example: Down | AutoCancelReservedQuantities equals 0x11.
            /// </summary>
            AutoCancelReservedQuantities = 0x10,
            AutoCheckInReservedQuantities = 0x20
        }

        /// <summary>
        /// By default the request is an absolute adjustment with no reason code and zero asset and
        /// site ids. Callers must fill these in before sending, because ReasonCodeId is marked
        /// Required.
        /// </summary>
        public AdjustmentRequestModel()
        {
            ReasonCodeId = null;
            this.BehaviorFlags = AdjustTypeFlags.AdjustAbsolute;
            this.UserNotes = null;
            this.AssetId = 0;
            this.SiteId = 0;
        }

        /// <summary>
        /// Chains to the default constructor first, then overrides the flags and the reason code.
        /// </summary>
        public AdjustmentRequestModel(AdjustTypeFlags flags, int? reasonCodeId) : this()
        {
            this.BehaviorFlags = flags;
            this.ReasonCodeId = reasonCodeId;
        }


        public virtual AdjustTypeFlags BehaviorFlags { get; set; }


        /// <summary>
        /// Optionally specify the unit cost of the gain or loss, if not added to inventory...
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Documentation Extensions")]
        [System.ComponentModel.DisplayNameAttribute("Unit Item Cost of Gain/Loss Amount"), 
         System.ComponentModel.DescriptionAttribute("Unit Item Cost of Gain/Loss Amount"), 
         Showcase.DisplayModelName("Unit Item Cost of Gain/Loss Amount")]
        public virtual decimal? UnitCostOfNewQuantities { get; set; }


        /// <summary>
        /// This is the reason code from the reason code table for why we are transacting to create an addition to the system
        /// or a loss from it.
        /// 
        /// Be careful in writing the adjustment request to verify if a record exists and if so to convert it to its ID
        /// because since a value of 0 would be return since it is not positioned to throw or supress exceptions.
        /// </summary>
        [Required(AllowEmptyStrings = false, ErrorMessage = "A reason code identifier must be specified!")]
#pragma warning disable RCS1158
        public virtual int? ReasonCodeId { get; set; }
#pragma warning restore RCS1158


        #region Member (Documentation Extensions) UNUSED
        /// <summary>
        /// This is the unique transaction code for the adjustment.
        /// </summary>
        public virtual string AdjustmentTransCode { get; set; }


        /// <summary>
        /// This is an optional supporting reference number for the actions taken in this transaction, an arbitrary value
        /// most commonly used to manage integration scenarios.
        /// 
        /// Optionally specify an arbitrarty value if none is specified.
        /// </summary>
        public virtual string ReferenceCode { get; set; }


        /// <summary>
        /// This is the optional receipt number or maintenance ticket number that is thought to be pertinent to the event triggering the transaction.
        /// </summary>
        public virtual string ReceiptNumber { get; set; }


        /// <summary>
        /// This is the other primary key identifier value for when a transfer is happening and it is the first transaction, it is the second transaction ptimary key id and vice versa.
        /// </summary>
        public virtual int? OtherPrimaryKeyId { get; set; } 
        #endregion
    }

    /// <summary>
    /// This is the response body format for the Adjustment api gateway response scenario
    /// </summary>
    public class AdjustmentResponseModel : AdjustmentRequestModel
    {
        /// <summary>
        /// This is the resultant thought by ids to be applied which is helpful when applying transactions or representation of an otherprimakrky id for another dependent transaction value.
        /// </summary>
        public int TransactionId { get; set; }
    }
}
