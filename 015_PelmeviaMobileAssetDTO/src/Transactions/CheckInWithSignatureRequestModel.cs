/*
 * Pairs one signature string with a list of check-in requests submitted together.
 */
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO.Transactions
{
    public class CheckInWithSignatureRequestModel
    {
        public string Signature { set; get; }
        public List<CheckInTransactionRequestModel> CheckInRequestModelList { set; get; }
    }
   
}
