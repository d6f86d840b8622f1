namespace Pelmevia.MobileAsset.Model
{
    using Pelmevia.Common.Interface;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    // ReSharper disable CheckNamespace
    public class WtOrderType : IPelmeviaEntity, IDatabaseSingleKeyIdentity
        // ReSharper restore CheckNamespace
    {
        #region Database identity

        /// <summary>
        /// Id maps to OrderTypeId and is excluded from XML.
        /// </summary>
        [XmlIgnore]
        public virtual int Id
        {
            get { return OrderTypeId; }
            set { OrderTypeId = value; }
        }

        #endregion // Database identity
        
        #region Properties
        public int OrderTypeId { get; set; }
        public string OrderTypeText { get; set; }
        /// <summary>
        /// Both the raw text and a language label are stored for each order type.
        /// </summary>
        public string OrderTypeTextLangLabel { get; set; }

        #endregion // Properties

        /// <summary>
        /// Orders starts empty so reverse navigation never yields null.
        /// </summary>
        public WtOrderType()
        {
            Orders = new HashSet<WtOrder>();
        }
    
        #region Foreign entities

        public virtual ICollection<WtOrder> Orders { get; set; }

        #endregion // Foreign entities
    }
}
