/*
 * Extends the add-transaction response with removal cost figures and derives TotalCostOfRemoval
 * from the unit cost and the quantity removed.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO.Transactions
{
    [Serializable]
    public class RemoveTransactionResponseModel : AddTransactionResponseModel, IModelUniqueRecordIdentifier
    {
        public virtual decimal? RemovalUnitCost { get; set; }

        public virtual decimal? QuantityRemoved { get; set; }

        /// <summary>
        /// Computed on every read: a unit cost of 2.50 and a quantity of 4 give 10.00. It is null
        /// if either input is null. The empty setter discards incoming values, so data that
        /// includes the field can still be read back into this type.
        /// </summary>
        public virtual decimal? TotalCostOfRemoval
        {
            get
            {
                var costPerUnit = RemovalUnitCost;
                var quantityDisposed = QuantityRemoved;
                return (costPerUnit == null || quantityDisposed == null) ? null : (decimal?)(costPerUnit * quantityDisposed);
            }
            set
            {
            }
        }
        public bool IsTransactExpansionResult { get; set; } = false;
    };
}
