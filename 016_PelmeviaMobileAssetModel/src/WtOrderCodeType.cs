/*
 * Defines an order code type with a text and a label, and holds the order codes of that type.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using System.Collections.Generic;
    using Pelmevia.Common.Interface;
    using System.ComponentModel.DataAnnotations;
    public class WtOrderCodeType : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        /// <summary>
        /// OrderCode starts as an empty set rather than null, so codes can be added right after
        /// construction.
        /// </summary>
        public WtOrderCodeType()
        {
            OrderCode = new HashSet<WtOrderCode>();
        }

        /// <summary>
        /// XML serialization skips Id, which mirrors OrderCodeTypeId.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual System.Int32 Id
        {
            get { return OrderCodeTypeId; }
            set { OrderCodeTypeId = value; }
        }

        public int OrderCodeTypeId { get; set; }

        public string OrderCodeTypeText { get; set; }

        public string OrderCodeTypeLangLabel { get; set; }

        public virtual ICollection<WtOrderCode> OrderCode { get; set; }
    }
}
