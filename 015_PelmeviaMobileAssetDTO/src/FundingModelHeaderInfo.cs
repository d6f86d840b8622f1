using Pelmevia.MobileAsset.Model;
using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// 
    /// </summary>
    /// <seealso cref="Pelmevia.MobileAsset.Model.FundingModelHeader" />
    /// <seealso cref="Pelmevia.MobileAsset.Model.FundingModelHeaderInfo" />
    public class FundingModelHeaderInfo
    {
        /// <summary>
        /// Gets or sets the name of the funding.
        /// </summary>
        /// <value>
        /// The name of the funding.
        /// </value>
        public string FundingName { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the funding amount.
        /// </summary>
        /// <value>
        /// The funding amount.
        /// </value>
        public decimal? FundingAmount { get; set; }

        /// <summary>
        /// Gets or sets the begin date.
        /// </summary>
        /// <value>
        /// The begin date.
        /// </value>
        public DateTime? BeginDate { get; set; }

        /// <summary>
        /// Gets or sets the end date.
        /// </summary>
        /// <value>
        /// The end date.
        /// </value>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets or sets the notes.
        /// </summary>
        /// <value>
        /// The notes.
        /// </value>
        public string Notes { get; set; }

        /// <summary>
        /// Gets or sets all notes.
        /// </summary>
        /// <value>
        /// All notes.
        /// </value>
        public List<NoteInfo> AllNotes { get; set; }

        /// <summary>
        /// Gets or sets the custom fields.
        /// </summary>
        /// <value>
        /// The custom fields.
        /// </value>
        public List<DcfValueInfo> CustomFields { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance has attachment.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance has attachment; otherwise, <c>false</c>.
        /// </value>
        public bool HasAttachment { get; set; }

        /// <summary>
        /// Gets or sets the attachments to add.
        /// </summary>
        /// <value>
        /// The attachments to add.
        /// </value>
        public IList<string> AttachmentsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the attachments to delete.
        /// </summary>
        /// <value>
        /// The attachments to delete.
        /// </value>
        public IList<string> AttachmentsToDelete { get; set; }

        /// <summary>
        /// Gets or sets the name of the attachment.
        /// </summary>
        /// <value>
        /// The name of the attachment.
        /// </value>
        public List<KeyValuePair<string, string>> AttachmentNames { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="FundingModelHeaderInfo"/> class.
        /// </summary>
        public FundingModelHeaderInfo()
        {
            // These three lists start empty so callers can add to them without a null check.
            // AllNotes and AttachmentNames are not created here, and they are null until assigned.
            AttachmentsToAdd = new List<string>();
            AttachmentsToDelete = new List<string>();
            CustomFields = new List<DcfValueInfo>();
            if (AttachmentNames != null) HasAttachment = true;
            
        }
    }

    /// <summary>
    /// 
    /// </summary>
    public class FundingModelInfo
    {
        /// <summary>
        /// Gets or sets the funding header.
        /// </summary>
        /// <value>
        /// The funding header.
        /// </value>
        public FundingModelHeaderInfo FundingHeader { get; set; }

        /// <summary>
        /// Gets or sets the asset tags.
        /// </summary>
        /// <value>
        /// The asset tags.
        /// </value>
        public List<string> AssetTags { get; set; }

        /// <summary>
        /// Gets or sets the name of the sites.
        /// </summary>
        /// <value>
        /// The name of the sites.
        /// </value>
        public List<string> SiteNames { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="FundingModelInfo"/> class.
        /// </summary>
        public FundingModelInfo()
        {
            // Both lists start empty so callers can add tags and site names directly.
            // FundingHeader is not created and is null until assigned.
            AssetTags = new List<string>();
            SiteNames = new List<string>();
        }
    }
}
