/*
 * Contract data objects, where ContractModelInfo pairs one ContractModelHeaderInfo with the tags
 * of the assets it covers. The header constructor creates empty AttachmentsToAdd,
 * AttachmentsToDelete and CustomFields lists so callers can append to them without null checks,
 * while Notes and AttachmentNames start null.
 */
using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    public class ContractModelHeaderInfo
    {
        public string ContractNumber { get; set; }
        public string Description { get; set; }
        public decimal? Cost { get; set; }
        public DateTime? BeginDate { get; set; }
        public DateTime? EndDate { get; set; }

        public bool IsSoftwareContract { get; set; }
        public int? LicenseCount { get; set; }
        public List<NoteInfo> Notes { get; set; }

        public string VendorNumber { get; set; }

        public List<DcfValueInfo> CustomFields { get; set; }

        public bool HasAttachment { get; set; }



        public IList<string> AttachmentsToAdd { get; set; }
        public IList<string> AttachmentsToDelete { get; set; }
        public List<KeyValuePair<string, string>> AttachmentNames { get; set; }

        public ContractModelHeaderInfo()
        {
            AttachmentsToAdd = new List<string>();
            AttachmentsToDelete = new List<string>();
            CustomFields = new List<DcfValueInfo>();
            if (AttachmentNames != null)
            {
                HasAttachment = true;
            }
        }
    }

    public class ContractModelInfo
    {
        public ContractModelHeaderInfo ContractHeader { get; set; }
        public List<String> AssetTags { get; set; }
        /// <summary>
        /// Only the tag list is created here; ContractHeader starts null, so it must be set before
        /// it is read.
        /// </summary>
        public ContractModelInfo()
        {
            AssetTags = new List<String>();
        }
    }
}
