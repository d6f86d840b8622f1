/*
 * Move response that holds the move transactions produced for the request.
 */
using System.Collections.Generic;
using Pelmevia.MobileAsset.DTO.Transactions;

namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    public class MoveOrderResponseModel
    {
        public List<MoveEnMasseBidirectionalModel> MoveTransactions { get; set; }
    }
}
