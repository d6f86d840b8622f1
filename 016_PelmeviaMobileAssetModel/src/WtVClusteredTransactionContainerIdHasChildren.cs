/*
 * Pairs AtlkContainerId with the nullable NonZeroQtyImmediateChildCount. Id aliases
 * AtlkContainerId for single-key access and is excluded from XmlSerializer output.
 */
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVClusteredTransactionContainerIdHasChildren : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        [XmlIgnore]
        public virtual int Id
        {
            get { return AtlkContainerId; }
            set { AtlkContainerId = value; }
        }

        public int AtlkContainerId { get; set; }
        public long? NonZeroQtyImmediateChildCount { get; set; }


        public WtVClusteredTransactionContainerIdHasChildren() {}
    }
}
