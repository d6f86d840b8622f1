/*
 * Describes an item's attachments: names to add and delete, the current key/value name pairs, a
 * new default name and a presence flag.
 */
using System.Collections.Generic;


namespace Pelmevia.MobileAsset.DTO
{
    public class ItemAttachmentInfo
    {
        public IList<string> AttachmentsToAdd { get; set; }

        public IList<string> AttachmentsToDelete { get; set; }

        public List<KeyValuePair<string, string>> AttachmentNames { get; set; }

        public string NewDefaultAttachment { get; set; }

        public bool HasAttachment { get; set; }
    }
}
