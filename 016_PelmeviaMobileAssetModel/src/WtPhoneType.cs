/*
 * Describes one phone type by name, language label, optional form id and record status, together
 * with the phones of that type. The constructor makes Phones an empty set, and Id forwards to
 * PhoneTypeId.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtPhoneType : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        public WtPhoneType()
        {
            Phones = new HashSet<WtPhone>();
        }
        [XmlIgnore]
        public virtual int Id { get { return PhoneTypeId; } set { PhoneTypeId = value; } }
        public int PhoneTypeId { get; set; }
        public int? FormId { get; set; }
        public string PhoneTypeName { get; set; }
        public string PhoneTypeLangLabel { get; set; }
        public short PhoneTypeRecordStatus { get; set; }
        public virtual ICollection<WtPhone> Phones { get; set; }
    }
}
