/*
 * Defines the query, response and request shapes for check-in and check-out. The query base turns
 * negative party ids into zero and counts set parties the same way the check-in request does. The
 * check-out request and response both derive from CheckInTransactionRequestModel, and the request
 * replaces the check-in guardian codes with check-out ones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO.Transactions
{
    /// <summary>
    /// Base for both the check-in and check-out queries. The derived query classes add no members,
    /// so only their type tells them apart.
    /// </summary>
    public class CheckBaseTransactionQueryModel : BasicTransItemAndLocationKeyModel
    {
        private int _employeeId;
        private int _supplierId;
        private int _customerId;

        /// <summary>
        /// Each of the three setters stores negatives as 0, so a party id is either positive (set)
        /// or 0 (unset).
        /// </summary>
        public int EmployeeId { get { return _employeeId; } set { _employeeId = (value >= 0 ? value : 0); } }
        public int CustomerId { get { return _customerId; } set { _customerId = (value >= 0 ? value : 0); } }
        public int SupplierId { get { return _supplierId; } set { _supplierId = (value >= 0 ? value : 0); } }

        /// <summary>
        /// Counts the positive party ids: CustomerId 4 alone gives 1, and all three set gives 3.
        /// </summary>
        public virtual int GetCheckInCheckOutResponsiblePartyCount()
        {
            return (EmployeeId > 0 ? 1 : 0)
                + (CustomerId > 0 ? 1 : 0)
                + (SupplierId > 0 ? 1 : 0);
        }
    }

    public class CheckInTransactionQueryModel : CheckBaseTransactionQueryModel
    {
    }

    public class CheckOutTransactionQueryModel : CheckBaseTransactionQueryModel
    {
    }

    /// <summary>
    /// Adds to the query keys the quantity figure and the amount currently checked out.
    /// </summary>
    public class CheckBaseTransactionResponseModel : CheckBaseTransactionQueryModel
    {
        public decimal Quantity { get; set; }
        public decimal QuantityCurrentlyCheckedOut { get; set; }
    }

    /// <summary>
    /// Has the same members as CheckInTransactionResponseModel except the cascading check-in id
    /// list.
    /// </summary>
    public class CheckOutTransactionResponseModel : CheckInTransactionRequestModel
    {
        public int AssetTransactionId { get; set; }
        public long? BatchNumber { get; set; }
    }

    public class CheckOutTransactionRequestModel : CheckInTransactionRequestModel
    {
        public bool IsForce { get; set; }
        public DateTime? DueDateOfCheckout { get; set; }

        /// <summary>
        /// Uses the same precedence as the check-in version (customer, then employee, else V) but
        /// returns the check-out codes.
        /// </summary>
        public override WtTransType GetSuggestedResponsiblePartyGuardianTransactionCode()
        {
            return (CustomerId > 0 ? WtTransType.CheckOutGuardianC : (EmployeeId > 0 ? WtTransType.CheckOutGuardianE : WtTransType.CheckOutGuardianV));
        }

        /// <summary>
        /// Only forwards to the base property, so reading or writing here uses the same stored
        /// value as the check-in request.
        /// </summary>
        public override int? ConditionId
        {
            get { return base.ConditionId; }
            set { base.ConditionId = value; }
        }
    }

    /// <summary>
    /// Pairs one signature string with a list of check-out requests submitted together.
    /// </summary>
    public class CheckOutWithSignatureRequestModel
    {
        public string Signature { set; get; }
        public List<CheckOutTransactionRequestModel> CheckOutRequestModelList { set; get; }
    }
}
