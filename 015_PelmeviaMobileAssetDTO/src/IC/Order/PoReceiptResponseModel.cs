/*
 * Returns a receipt's batch number and per-line transaction-add responses; neither member is
 * initialized here.
 */
using System;
using System.Collections.Generic;
using Pelmevia.MobileAsset.DTO.Transactions;

namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    [Serializable]
    public class PoReceiptResponseModel
    {
        public string BatchNumber { get; set; }

        public List<AddTransactionResponseModel> LineTransactionAddResponses { get; set; }
    }
}
