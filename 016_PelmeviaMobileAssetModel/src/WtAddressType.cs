/*
 * Address type entity holding a name, a language label, a record status and its owning form. Id
 * aliases AddressTypeId, and the constructor starts the Addresses collection empty.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using System.Collections.Generic;
    using Pelmevia.Common.Interface;

    public class WtAddressType : Pelmevia.Common.Interface.IPelmeviaEntity, Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity
    {
        #region implement - IDatabaseSingleKeyIdentity
        /// <summary>
        /// Ignored by XML serialization, so the key appears only as AddressTypeId.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public virtual System.Int32 Id
        {
            get
            {
                return AddressTypeId;
            }
            set
            {
                AddressTypeId = value;
            }
        }
        #endregion implement - IDatabaseSingleKeyIdentity
        public System.Int32 AddressTypeId { get; set; }
        public System.Int32 FormId { get; set; }
        public System.String AddressTypeName { get; set; }
        public System.String AddressTypeLangLabel { get; set; }
        public System.Int16 AddressTypeRecordStatus { get; set; }
        #region Navigation Properties
        public virtual System.Collections.Generic.ICollection<WtAddress> Addresses { get; set; }
        public virtual WtForm Form { get; set; }
        #endregion
    
        /// <summary>
        /// Starting with an empty set lets callers add addresses without checking for null.
        /// </summary>
        public WtAddressType()
        {
            this.Addresses = new HashSet<WtAddress>();
        }
    }
}
