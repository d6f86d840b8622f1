/*
 * Holds one transaction reason row keyed by TransReasonId, with codes, labels, sort order, status,
 * form and adjust values, and a row-version byte array. Id aliases the key, and the application id
 * follows a write-once rule.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    
    public class WtTransactionReason: Pelmevia.Common.Interface.IPelmeviaEntity, Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity, Pelmevia.Common.Interface.IPelmeviaApplicationId
    {
        public virtual Pelmevia.Common.Interface.WtApplicationId GetApplicationId()
        {
            return (Pelmevia.Common.Interface.WtApplicationId)ApplicationId;
        }
    
        public virtual void SetApplicationId(Pelmevia.Common.Interface.WtApplicationId newValue)
        {
            // Sets the id only while ApplicationId is still 0 and newValue is nonzero.
            // ApplicationId is a non-nullable short, so there is no null case here.
            if (newValue != 0 && ApplicationId == 0)
                ApplicationId = (short)newValue;
        }

        /// <summary>
        /// Alias that reads and writes TransReasonId itself. XmlIgnore keeps XmlSerializer from
        /// writing the key twice.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual int Id { get { return TransReasonId; } set { TransReasonId = value; } }

        public int TransReasonId { get; set; }
        private short _fldApplicationId = 0;
        public short ApplicationId { get
            {
                return this._fldApplicationId;
            }
            set
            {
                this._fldApplicationId = value;
            }
        }
        public string TransReasonCode { get; set; }
        public string TransReasonLangLabel { get; set; }
        public Nullable<int> TransReasonSortOrder { get; set; }
        public short TransReasonRecordStatus { get; set; }
        public string TransReasonDesc { get; set; }
        public string TransReasonDescLangLabel { get; set; }
        public Nullable<int> TransReasonFormId { get; set; }
        public Nullable<int> AdjustReason { get; set; }
        public byte[] TransReasonRowVersion { get; set; }
    }
}
