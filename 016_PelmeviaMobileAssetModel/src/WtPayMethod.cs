/*
 * Lookup row for a pay method, with text, a language label and a record status. It lists the
 * orders and suppliers that use it.
 */
namespace Pelmevia.MobileAsset.Model
{
    using Pelmevia.Common.Interface;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    // ReSharper disable CheckNamespace
    public class WtPayMethod : IPelmeviaEntity, IDatabaseSingleKeyIdentity
        // ReSharper restore CheckNamespace
    {
        #region Database identity

        [XmlIgnore]
        public virtual int Id
        {
            get { return PayMethodId; }
            set { PayMethodId = value; }
        }

        #endregion // Database identity
        
        #region Properties
        public int PayMethodId { get; set; }
        public string PayMethodText { get; set; }
        public string PayMethodTextLangLabel { get; set; }
        public short PayMethodRecordStatus { get; set; }

        #endregion // Properties

        /// <summary>
        /// Creates both collections empty so neither Orders nor Suppliers is null after
        /// construction, and each can be added to directly.
        /// </summary>
        public WtPayMethod()
        {
            Orders = new HashSet<WtOrder>();
            Suppliers = new HashSet<WtSupplier>();
        }
    
        #region Foreign entities

        public virtual ICollection<WtOrder> Orders { get; set; }
        public virtual ICollection<WtSupplier> Suppliers { get; set; }

        #endregion // Foreign entities
    }
}
