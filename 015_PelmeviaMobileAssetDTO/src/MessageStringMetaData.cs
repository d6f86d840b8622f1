/*
 * Holds a list of message strings and a list of metadata, and Ok() checks that both lists were
 * filled.
 */
using System.Collections.Generic;
using System.Linq;

namespace Pelmevia.MobileAsset.DTO
{
    public class MessageStringMetaData
    {
        public List<MessageStringModel> MessageStrings { get; set; }
        public List<MetaDataModel> MetaData { get; set; }

        /// <summary>
        /// Starts both lists empty, so a new instance fails Ok() until each list gains at least one
        /// item.
        /// </summary>
        public MessageStringMetaData()
        {
            MessageStrings = new List<MessageStringModel>();
            MetaData = new List<MetaDataModel>();
        }

        /// <summary>
        /// Ok() - the list objects are not nulls and have items
        /// </summary>
        public bool Ok()
        {
            if (this == null) return false;
            // Either list can still be set to null after construction, so each one is checked
            // before Any() is called on it.
            if (MessageStrings == null) return false;
            if (MetaData == null) return false;
            if (!MetaData.Any()) return false;
            if (!MessageStrings.Any()) return false;
            return true;
        }
    }
}
