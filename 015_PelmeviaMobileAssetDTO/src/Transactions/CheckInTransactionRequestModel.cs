/*
 * Describes a check-in request and, through a derived type, its response. SupplierId turns
 * negative input into zero, and the responsible-party helpers read EmployeeId and CustomerId
 * (inherited) together with SupplierId. They use these to count how many parties are set and to
 * pick a guardian transaction code. Flags holds options that can be combined with bitwise OR.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO.Transactions
{
    [Serializable]
    public class CheckInTransactionRequestModel : BasicTransactionRequestModel
                                         , ITransactionRecordSource
    {
        /// <summary>
        /// Each named value is a distinct power of two, so several can be set at once and tested
        /// separately; Default (0) means no option is set.
        /// </summary>
        [Flags, MobileApi]
        public enum OperationFlags
        {
            Default = 0,
            DoNotExecuteMove = 16,

            DisallowMissingLocationContainerId = 1024,

            DisableAmbiguousCheckInSpacialValidation = 4096,
            DisallowPartialCheckInForExplicitSpacialLocation = 16384,
        }

        private int _supplierId;

        public virtual bool AllowNegativeQuantityResults { get; set; }
        /// <summary>
        /// A negative value is stored as 0: setting -5 reads back 0, which GetResponsiblePartyCount
        /// then treats as no supplier.
        /// </summary>
        public int SupplierId { get { return _supplierId; } set { _supplierId = (value >= 0 ? value : 0); } }

        public AssetTransactionLogicalLocation MoveToLocation { get; set; }

        public int ImportRowNumber { get; set; }

        /// <summary>
        /// Transaction Flags
        /// </summary>
        public virtual OperationFlags Flags { get; set; }
        /// <summary>
        /// Adds one for each party id above zero, so the result is 0 to 3. For example, EmployeeId
        /// 7, CustomerId 0 and SupplierId 3 give 2.
        /// </summary>
        public virtual int GetResponsiblePartyCount()
        {
            return (EmployeeId > 0 ? 1 : 0)
                + (CustomerId > 0 ? 1 : 0)
                + (SupplierId > 0 ? 1 : 0);
        }
        /// <summary>
        /// Customer wins over employee. The V code is returned for a supplier-only request and also
        /// when no party id is set at all.
        /// </summary>
        public virtual WtTransType GetSuggestedResponsiblePartyGuardianTransactionCode()
        {
            return (CustomerId > 0 ? WtTransType.CheckInGuardianC : (EmployeeId > 0 ? WtTransType.CheckInGuardianE : WtTransType.CheckInGuardianV));
        }
        public virtual int? ConditionId { get; set; }
    }

    /// <summary>
    /// Inherits every request field, so the response echoes the request and adds the created
    /// transaction id, batch and cascaded check-in ids.
    /// </summary>
    public class CheckInTransactionResponseModel : CheckInTransactionRequestModel
    {
        public int AssetTransactionId { get; set; }
        public long? BatchNumber { get; set; }
        public virtual List<int> CascadingCheckinTransactionIds { get; set; }
    }
}
