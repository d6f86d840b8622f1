using System;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>An asset check-out posted to the public transactions API.</summary>
    [Serializable]
    public class AssetCheckOutModel
    {
        public DateTime? CheckOutDate { get; set; }
        public DateTime? DueDate { get; set; }
    }

    /// <summary>An asset check-in posted to the public transactions API.</summary>
    [Serializable]
    public class AssetCheckInModel
    {
        public DateTime? CheckInDate { get; set; }
    }

    /// <summary>An asset move posted to the public transactions API.</summary>
    [Serializable]
    public class AssetMoveModel
    {
    }

    /// <summary>One row of an asset's transaction history.</summary>
    [Serializable]
    public class AssetTransactionModel
    {
    }

    /// <summary>An item quantity adjustment.</summary>
    [Serializable]
    public class ItemAdjustTransactionModel
    {
        public DateTime? DateRemoved { get; set; }
        public DateTime? DateCode { get; set; }
    }

    /// <summary>One quantified transaction request of a batch.</summary>
    [Serializable]
    public class QuantifiedRequestModel
    {
        public DateTime? TransDateUtc { get; set; }
    }

    /// <summary>An asset's current check-out.</summary>
    [Serializable]
    public class AssetCheckOutInfo
    {
    }

    /// <summary>An asset checked out to a customer.</summary>
    [Serializable]
    public class CustomerCheckOutInfo
    {
    }

    /// <summary>An asset checked out to an employee.</summary>
    [Serializable]
    public class EmployeeCheckOutInfo
    {
    }
}
