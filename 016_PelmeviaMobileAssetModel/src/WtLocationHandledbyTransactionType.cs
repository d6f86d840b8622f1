/*
 * Pairs a usage type (UsageTypeId) with a transaction type (TransTypeNo) and a LocationError text.
 * It is keyed by LocationHandledbyTransactionTypeId, which Id mirrors, and holds references to
 * both types.
 */
using System.Xml.Serialization;
using Pelmevia.Common.Interface;


namespace Pelmevia.MobileAsset.Model
{
    public partial class WtLocationHandledbyTransactionType : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        #region Ids
        [XmlIgnore]
        public virtual int Id
        {
            get
            {
                return this.LocationHandledbyTransactionTypeId;
            }
            set
            {
                this.LocationHandledbyTransactionTypeId = value;
            }
        }
        #endregion

        public int LocationHandledbyTransactionTypeId { get; set; }
        public int UsageTypeId { get; set; }
        public int TransTypeNo { get; set; }
        public string LocationError { get; set; }
        /// <summary>
        /// Every other record-status field in this model is short or nullable short; this one is an
        /// int.
        /// </summary>
        public int LocationHandledbyTransactionTypeRecordStatus { get; set; }
        public virtual WtLocationUsageType LocationUsageType { get; set; }
        public virtual WtTransactionType TransactionType { get; set; }
    }
}
