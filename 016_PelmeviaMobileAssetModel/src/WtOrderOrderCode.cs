/*
 * Joins an order to an order code by their two ids, with a record status of its own. It carries
 * navigations to both ends.
 */
namespace Pelmevia.MobileAsset.Model
{
    using Pelmevia.Common.Interface;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    // ReSharper disable CheckNamespace
    public class WtOrderOrderCode : IPelmeviaEntity, IDatabaseSingleKeyIdentity
        // ReSharper restore CheckNamespace
    {
        #region Database identity

        /// <summary>
        /// Exposes OrderOrderCodeId as the generic Id. XmlIgnore keeps it out of serialized XML.
        /// </summary>
        [XmlIgnore]
        public virtual int Id
        {
            get { return OrderOrderCodeId; }
            set { OrderOrderCodeId = value; }
        }

        #endregion // Database identity
        
        #region Properties
        public int OrderOrderCodeId { get; set; }
        public int OrderId { get; set; }
        public int OrderCodeId { get; set; }
        public short OrderOrderRecordStatus { get; set; }

        #endregion // Properties
        
        #region Foreign entities

        public virtual Pelmevia.MobileAsset.Model.WtOrder Order { get; set; }
        public virtual Pelmevia.MobileAsset.Model.WtOrderCode OrderCode { get; set; }

        #endregion // Foreign entities
    }
}
