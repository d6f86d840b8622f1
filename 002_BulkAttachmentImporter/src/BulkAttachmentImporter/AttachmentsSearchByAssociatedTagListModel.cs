/*
 * Serializable search input that pairs a list of associated tags with a form name.
 */
using System;
using System.Collections.Generic;

namespace BulkAttachmentImporter
{
    [Serializable]
    public class AttachmentsSearchByAssociatedTagListModel
    {
        public List<string> AssociatedTags { get; set; }
        public string FormName { get; set; }
    }
}
