using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// AssetDisposeModel
    /// </summary>
    [Serializable]
    public class AssetDisposeModel
    {
        /// <summary>
        /// Gets or sets the dispose reason.
        /// </summary>
        /// <value>
        /// The dispose reason.
        /// </value>
        public string DisposeReason { get; set; }

        /// <summary>
        /// Gets or sets the transaction date.
        /// </summary>
        /// <value>
        /// The transaction date.
        /// </value>
        public Nullable<DateTime> TransactionDate { get; set; }

        /// <summary>
        /// Gets or sets the record source.
        /// </summary>
        /// <value>
        /// The record source.
        /// </value>
        public string RecordSource { get; set; }

        /// <summary>
        /// Gets or sets the note.
        /// </summary>
        /// <value>
        /// The note.
        /// </value>
        public string Note { get; set; }

        /// <summary>
        /// Gets or sets the assets.
        /// </summary>
        /// <value>
        /// The assets.
        /// </value>
        public IList<AssetsToDispose> Assets { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="AssetDisposeModel"/> class.
        /// </summary>
        public AssetDisposeModel()
        {
            // Assets starts as an empty list so callers can add entries directly. Each entry names
            // one asset by tag, with an optional site, location, group tag and quantity.
            Assets = new List<AssetsToDispose>();
        }
    }

    /// <summary>
    /// AssetsToDispose
    /// </summary>
    [Serializable]
    public class AssetsToDispose
    {
        /// <summary>
        /// Gets or sets the asset tag.
        /// </summary>
        /// <value>
        /// The asset tag.
        /// </value>
        public string AssetTag { get; set; }
        /// <summary>
        /// Gets or sets the name of the site.
        /// </summary>
        /// <value>
        /// The name of the site.
        /// </value>
        public string SiteName { get; set; }

        /// <summary>
        /// Gets or sets the location code.
        /// </summary>
        /// <value>
        /// The location code.
        /// </value>
        public string LocationCode { get; set; }

        /// <summary>
        /// Gets or sets the group tag.
        /// </summary>
        /// <value>
        /// The group tag.
        /// </value>
        public string GroupTag { get; set; }

        /// <summary>
        /// Gets or sets the quantity.
        /// </summary>
        /// <value>
        /// The quantity.
        /// </value>
        public decimal? Quantity { get; set; }
    }
}
