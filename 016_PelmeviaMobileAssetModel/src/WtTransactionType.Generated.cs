/*
 * Holds one transaction type row keyed by TransTypeNo, with a description, label, quantity
 * multiplier and status, plus three collections of related records.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using System.Collections.Generic;
    
    public class WtTransactionType: Pelmevia.Common.Interface.IPelmeviaEntity, Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity
    {
        /// <summary>
        /// Fills all three collections with empty HashSets, so a new instance accepts added items
        /// without null checks. Assigning null to a collection later undoes this.
        /// </summary>
        public WtTransactionType()
        {
            this.AssetTransactionCheckout = new HashSet<WtAssetTransactionCheckout>();
            this.LocationHandledbyTransactionType = new HashSet<WtLocationHandledbyTransactionType>();
            this.TrackbyTransCodeReduction = new HashSet<WtTrackbyTransCodeReduction>();
        }

        /// <summary>
        /// Alias for TransTypeNo, left out of XML serialization so the key is not written twice.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual int Id { get { return TransTypeNo; } set { TransTypeNo = value; } }

        public int TransTypeNo { get; set; }
        public string TransTypeDescription { get; set; }
        public string TransTypeLangLabel { get; set; }
        public Nullable<decimal> TransTypeQtyMultiplier { get; set; }
        public short TransTypeRecordStatus { get; set; }

        public virtual ICollection<WtAssetTransactionCheckout> AssetTransactionCheckout { get; set; }
        public virtual ICollection<WtLocationHandledbyTransactionType> LocationHandledbyTransactionType { get; set; }
        public virtual ICollection<WtTrackbyTransCodeReduction> TrackbyTransCodeReduction { get; set; }
    }
}
