namespace Pelmevia.MobileAsset.Model
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using Pelmevia.Common.Interface;
    
    /// <summary>
    /// Attachment file, stored inline in AttachmentData or referenced by AttachmentUriPath.
    /// </summary>
    public class WtAttachment : IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId
    {
        /// <summary>
        /// Upload date is held in UTC or null.
        /// </summary>
        private DateTime? _fldAttachmentUploadedDate;
        /// <summary>
        /// Gets the enumeration value corresponding to the numeric value of the ApplicationId column property.
        /// </summary>
        /// <returns>Returns the enumeration value of the ApplicationId database column.</returns>
        public virtual WtApplicationId GetApplicationId()
        {
            // Unchecked enum cast of the stored short.
            return (WtApplicationId) this.ApplicationId;
        }

        /// <summary>
        /// Sets the primitive short numeric value of the ApplicationId to the value of the newValue parameter acquired by a cast conversion. 
        /// The value is assigned only when newValue is nonzero and no ApplicationId has been set yet.
        /// </summary>
        /// <param name="newValue">Application id enumeration to assign as its numeric value.</param>
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Write-once: zero is ignored and an id already set is kept.
            if (newValue != 0 && this.ApplicationId == 0) this.ApplicationId = (Int16) ((Int32) newValue);
        }
		
        public WtAttachment()
        {
            // Association and default collections start empty, never null.
            this.AttachmentAssociation = new HashSet<WtAttachmentAssociation>();
            this.AttachmentDefault = new HashSet<WtAttachmentDefault>();
        }
        [XmlIgnore]
        public virtual int Id
        {
            // Alias of AttachmentId. XmlIgnore keeps it out of XML.
            get { return this.AttachmentId; }
            set { this.AttachmentId = value; }
		}

        public int AttachmentId { get; set; }
        public string AttachmentFileName { get; set; }
        public string AttachmentDataType { get; set; }
        /// <summary>
        /// GUID held as a string, so its format is not checked here.
        /// </summary>
        public string AttachmentGuid { get; set; }
        public byte[] AttachmentData { get; set; }
        /// <summary>
        /// Size is stored separately and not computed from AttachmentData.Length. Null means
        /// unknown.
        /// </summary>
        public Nullable<int> AttachmentDataSize { get; set; }
        public Nullable<System.DateTime> AttachmentUploadedDate
        {
            get { return this._fldAttachmentUploadedDate; }
            // Unspecified is taken as UTC, Local is converted, and null stays null.
            set { this._fldAttachmentUploadedDate = value.HasValue ? (Nullable<DateTime>)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : (Nullable<DateTime>)null; }
        }
        public Nullable<System.Guid> AttachmentUploadedBy { get; set; }
        public string AttachmentUriPath { get; set; }
        public short AttachmentRecordStatus { get; set; }
        public short ApplicationId { get; set; }
        /// <summary>
        /// Flag read when deciding whether a mobile device downloads the file.
        /// </summary>
        public bool AttachmentMobileDownload { get; set; }
    
        public virtual ICollection<WtAttachmentAssociation> AttachmentAssociation { get; set; }
        public virtual ICollection<WtAttachmentDefault> AttachmentDefault { get; set; }
        public virtual WtUser User { get; set; }
    }
}
