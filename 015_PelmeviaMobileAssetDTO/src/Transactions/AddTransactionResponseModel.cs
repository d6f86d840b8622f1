using System;

namespace Pelmevia.MobileAsset.DTO.Transactions
{
    /// <summary>
    /// Answer to an add transaction: the request as it was carried out (its UniqueRecordIdentifier
    /// names the request it answers).
    /// </summary>
    [Serializable]
    public class AddTransactionResponseModel : AddTransactionRequestModel, IModelUniqueRecordIdentifier
    {
    }
}
