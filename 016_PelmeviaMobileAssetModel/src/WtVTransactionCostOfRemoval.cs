/*
 * Holds one cost-of-removal summary row per transaction, with averages, sums and a record count.
 * It exposes RowNumber a second time as the single-key Id.
 */
using System;
using System.Xml.Serialization;
using Pelmevia.Common.Interface;
namespace Pelmevia.MobileAsset.Model
{
    public class WtVTransactionCostOfRemoval : Pelmevia.Common.Interface.IPelmeviaEntity, Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity
    {
        /// <summary>
        /// Reads and writes RowNumber directly, so the two always match. XmlIgnore keeps
        /// XmlSerializer from writing the value twice.
        /// </summary>
        [XmlIgnore]
        public virtual System.Int32 Id
        {
            get
            { return this.RowNumber; }
            set
            { this.RowNumber = value; }
        }

        public Int32 RowNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Stored as given; the average is not recomputed from the sums or counts below.
        /// </summary>
        public Decimal? AvgCostOfRemoval
        {
            get;
            set;
        }

        public Int32 AssetTransactionId
        {
            get;
            set;
        }

        public Decimal? SumOfCosts
        {
            get;
            set;
        }

        public Decimal? SumOfProducts
        {
            get;
            set;
        }

        public Decimal? SumOfAllQty
        {
            get;
            set;
        }

        public Decimal? SumOfNonNullCostQty
        {
            get;
            set;
        }

        public Decimal? RecordCountByTransId
        {
            get;
            set;
        }

    }

}
