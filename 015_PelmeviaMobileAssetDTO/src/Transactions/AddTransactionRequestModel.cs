using System;

namespace Pelmevia.MobileAsset.DTO.Transactions
{
    /// <summary>
    /// Request to add (receive) an asset or item quantity. The copy constructor copies the keys,
    /// track-by values and dates of the given request.
    /// </summary>
    [Serializable]
    public class AddTransactionRequestModel : BasicTransactionRequestModel
    {
        public AddTransactionRequestModel()
        {
        }

        public AddTransactionRequestModel(AddTransactionRequestModel model)
        {
            AssetId = model.AssetId;
            SiteId = model.SiteId;
            LocationId = model.LocationId;
            ContainerId = model.ContainerId;
            foreach (var trackby in model.TrackByParameters)
                TrackByParameters[trackby.Key] = trackby.Value;
            UniqueRecordIdentifier = model.UniqueRecordIdentifier;
            TransactionRecordSource = model.TransactionRecordSource;
            AssetTransDate = model.AssetTransDate;
            AssetTransDateAcquired = model.AssetTransDateAcquired;
            GeoLocation = model.GeoLocation;
        }

        public virtual DateTime? AssetTransDateAcquired { get; set; }

        public virtual GeoLocation GeoLocation { get; set; }
    }
}
