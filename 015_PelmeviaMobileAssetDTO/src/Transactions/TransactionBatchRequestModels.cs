using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO.Transactions
{
    /// <summary>A batch of quantified transaction requests.</summary>
    [Serializable]
    public class TransactionBatchRequestModel
    {
        public List<QuantifiedRequestModel> Requests { get; set; }
    }

    /// <summary>Request for audit auto-complete suggestions.</summary>
    [Serializable]
    public class AuditAutoCompleteSearchRequestModel
    {
    }

    /// <summary>One audit auto-complete suggestion.</summary>
    [Serializable]
    public class AuditAutoCompleteSearchResultResponseModel
    {
    }

    /// <summary>Request to update unit costs.</summary>
    [Serializable]
    public class UnitCostUpdateRequestModel
    {
    }
}
