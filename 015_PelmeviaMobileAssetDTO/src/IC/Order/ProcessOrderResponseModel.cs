/*
 * Process result: a batch number plus the remove and the add transaction responses it produced,
 * kept in two separate lists.
 */
using System;
using System.Collections.Generic;
using Pelmevia.MobileAsset.DTO.Transactions;

namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    [Serializable]
    public class ProcessOrderResponseModel
    {
        public string BatchNumber { get; set; }
        public List<RemoveTransactionResponseModel> RemoveTransactions { get; set; }
        public List<AddTransactionResponseModel> AddTransactions { get; set; }
    }
}
