/*
 * Serializable request that groups the files to upload with a WtFormId value and a list of
 * associated object strings.
 */
using System.Collections.Generic;

namespace BulkAttachmentImporter
{
    [System.Serializable]
    public class AttachmentsUploadAssociatedModel
    {
        public List<AttachmentUploadAttributes> AttachmentsList { get; set; }

        public WtFormId AttachmentFormType { get; set; }

        public List<string> AssociatedObjectList { get; set; }
    }
}
