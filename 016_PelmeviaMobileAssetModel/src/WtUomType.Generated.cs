/*
 * Holds one unit-of-measure type keyed by UomTypeId, with a name, a label and a row version, plus
 * the collection of units that refer to it.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System.Collections.Generic;
    
    public class WtUomType: Pelmevia.Common.Interface.IPelmeviaEntity, Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity
    {
        /// <summary>
        /// Starts Uoms as an empty HashSet, so units can be added to a new type at once.
        /// </summary>
        public WtUomType()
        {
            this.Uoms = new HashSet<WtUom>();
        }

        [System.Xml.Serialization.XmlIgnore]
        public virtual int Id { get { return UomTypeId; } set { UomTypeId = value; } }

        public int UomTypeId { get; set; }
        public string UomTypeName { get; set; }
        public string UomTypeLang { get; set; }
        public byte[] UomRowVerson { get; set; }
    
        public virtual ICollection<WtUom> Uoms { get; set; }
    }
}
