/*
 * Describes one push clock privilege by name and record status. Id forwards to PrivilegeId and is
 * excluded from XML serialization.
 */
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtPushClockPrivilege : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        [XmlIgnore]
        public virtual int Id { get { return PrivilegeId; } set { PrivilegeId = value; } }
        public int PrivilegeId { get; set; }
        public string PrivilegeName { get; set; }
        public short RecordStatus { get; set; }
    }
}
