/*
 * Describes one punch type by name and language label, together with the timecard punch rows of
 * that type. The constructor makes that collection an empty set, and Id forwards to PunchTypeId.
 * It has no record status field.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtPunchType : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        public WtPunchType()
        {
            TimecardPunchData = new HashSet<WtTimecardPunchData>();
        }
        [XmlIgnore]
        public virtual int Id { get { return PunchTypeId; } set { PunchTypeId = value; } }
        public int PunchTypeId { get; set; }
        public string PunchTypeName { get; set; }
        public string PunchTypeLangLabel { get; set; }
        public virtual ICollection<WtTimecardPunchData> TimecardPunchData { get; set; }
    }
}
