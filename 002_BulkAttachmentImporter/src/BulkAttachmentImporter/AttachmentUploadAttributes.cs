/*
 * Serializable holder for one uploaded file: its bytes, its UploadFileType and its file name.
 */
using System;

namespace BulkAttachmentImporter
{
    [Serializable]
    public class AttachmentUploadAttributes
    {
        public byte[] AttachmentFileByteArray { get; set; }

        public UploadFileType AttachmentType { get; set; }

        public string AttachmentFileName { get; set; }
    }
}
