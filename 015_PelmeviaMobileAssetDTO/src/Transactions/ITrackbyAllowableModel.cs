/*
 * Contract for track-by transaction models: asset, track-by id, location, container, site,
 * quantity and an optional alternate unit. It also exposes a read-only int-keyed parameter map and
 * a sequence identity factory.
 */
using System.Collections.Generic;
using Pelmevia.MobileAsset.DTO.Transactions;

namespace Pelmevia.MobileAsset.DTO.Transactions
{
    public interface ITrackbyAllowableModel
    {
        int AssetId { get; set; }
        int TrackbyId { get; set; }
        TrackbyValueSequenceIdentityModel GetTrackbyValueSequenceIdentityModel();
        Dictionary<int, string> TrackByParameters { get; }
        int LocationId { get; set; }
        int ContainerId { get; set; }
        int SiteId { get; set; }
        decimal TransactionQuantity { get; set; }
        int? AlternateUnitOfMeasureId { get; set; }
    }
}
