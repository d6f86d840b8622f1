/*
 * Carries one attachment record as serializable properties with no behavior of its own; apart from
 * the pair constructor, callers fill it property by property.
 */
using System;
using System.Collections.Generic;

namespace BulkAttachmentImporter
{
    [Serializable]
    public class AttachmentModel
    {
        public AttachmentModel()
        {

        }
        /// <summary>
        /// Maps a pair such as 7 and "a.pdf" to AttachmentId 7 and AttachmentFileName "a.pdf"; all
        /// other properties keep their defaults, so FormId is 0 and the nullable ones are null.
        /// </summary>
        public AttachmentModel(KeyValuePair<int, string> attachmentName)
        {
            this.AttachmentId = attachmentName.Key;
            this.AttachmentFileName = attachmentName.Value;
        }
        public int AttachmentId { get; set; }
        public int FormId { get; set; }
        /// <summary>
        /// For the Association with other tables.
        /// </summary>
        public int AssociationId { get; set; }
        public string AttachmentFileName { get; set; }
        public string AttachmentDataType { get; set; }
        /// <summary>
        /// For FileStream Data Type.
        /// </summary>
        public string AttachmentGuid { get; set; }
        /// <summary>
        /// For DataJSON Store.
        /// </summary>
        public byte[] AttachmentData { get; set; }
        /// <summary>
        /// These are nullable, so an unknown size or upload date stays null rather than reading as
        /// zero or the minimum date.
        /// </summary>
        public int? AttachmentDataSize { get; set; }
        public DateTime? AttachmentUploadedDate { get; set; }
        public Guid? AttachmentUploadedBy { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// UNC file save path.
        /// </summary>
        public string AttachmentUriPath { get; set; }
        public bool? AttachmentIsDefault { get; set; }
        public bool HasAttachment { get; set; }
        public bool AttachmentMobileDownload { get; set; }
        public int ApplicationId { get; set; }
    }
}
