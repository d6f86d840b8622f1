namespace Pelmevia.MobileAsset.Model
{
    using System;
    using System.Xml.Serialization;
    using Pelmevia.Common.Interface;
    
    /// <summary>
    /// More context of stock transactions, e.g., on receipt of materials.
    /// </summary>
    public class WtAssetTransactionExt : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        /// <summary>
        /// Shares its key with the transaction, so there is at most one extension row per
        /// transaction.
        /// </summary>
        [XmlIgnore]
        public virtual int Id
        {
            get { return this.AssetTransactionId; }
            set { this.AssetTransactionId = value; }
		}

        /// <summary>
        /// pk_AssetTransaction
        /// </summary>
        public int AssetTransactionId { get; set; }
        /// <summary>
        /// Reference, supplier and customer are free text here, not foreign keys.
        /// </summary>
        public string TransExtReferenceNumber { get; set; }
        public string TransExtSupplier { get; set; }
        public string TransExtCustomer { get; set; }
        /// <summary>
        /// [WTCHK_ULBL_@228]
        /// </summary>
        public string TransExtCustom1 { get; set; }
        /// <summary>
        /// [WTCHK_ULBL_@228]
        /// </summary>
        public string TransExtCustom2 { get; set; }
        /// <summary>
        /// [WTCHK_ULBL_@228]
        /// </summary>
        public string TransExtCustom3 { get; set; }
        /// <summary>
        /// [WTCHK_ULBL_@228]
        /// </summary>
        public string TransExtCustom4 { get; set; }
        /// <summary>
        /// [WTCHK_ULBL_@228]
        /// </summary>
        public string TransExtCustom5 { get; set; }
        /// <summary>
        /// [WTCHK_ULBL_@228]
        /// </summary>
        public string TransExtCustom6 { get; set; }
        /// <summary>
        /// [WTCHK_ULBL_@228]
        /// </summary>
        public string TransExtCustom7 { get; set; }
        /// <summary>
        /// [WTCHK_ULBL_@228]
        /// </summary>
        public string TransExtCustom8 { get; set; }
        /// <summary>
        /// [WTCHK_ULBL_@228]
        /// </summary>
        public string TransExtCustom9 { get; set; }
        /// <summary>
        /// [WTCHK_ULBL_@228]
        /// </summary>
        public string TransExtCustom10 { get; set; }
        /// <summary>
        /// Sales price, nullable when no sale applies.
        /// </summary>
        public Nullable<decimal> TransExtSalesPrice { get; set; }
    
        /// <summary>
        /// Navigation is hidden from outside the assembly through protected internal.
        /// </summary>
        protected internal WtAssetTransaction AssetTransaction { get; set; }
    }
}
