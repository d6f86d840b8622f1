/*
 * Represents a named order code of a given code type, with a status, and keeps the set of
 * order-to-code links that use it.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using System.Collections.Generic;
    using Pelmevia.Common.Interface;
    using System.ComponentModel.DataAnnotations;
    public class WtOrderCode : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        /// <summary>
        /// The links collection starts as an empty HashSet, so entries can be added without a null
        /// check.
        /// </summary>
        public WtOrderCode()
        {
            OrderOrderCode = new HashSet<WtOrderOrderCode>();
        }

        [System.Xml.Serialization.XmlIgnore]
        public virtual System.Int32 Id
        {
            get { return OrderCodeId; }
            set { OrderCodeId = value; }
        }

        public int OrderCodeId { get; set; }

        /// <summary>
        /// OrderCodeTypeId holds the key value and OrderCodeType the matching object; nothing in
        /// this class keeps the two in step.
        /// </summary>
        public int OrderCodeTypeId { get; set; }

        public string OrderCodeName { get; set; }

        public short OrderCodeRecordStatus { get; set; }

        public virtual WtOrderCodeType OrderCodeType { get; set; }

        public virtual ICollection<WtOrderOrderCode> OrderOrderCode { get; set; }
    }
}
