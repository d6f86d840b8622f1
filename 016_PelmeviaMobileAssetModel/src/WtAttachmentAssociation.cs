/*
 * Links one attachment to one form, with its own integer id and an optional default flag. It has
 * navigations to both the attachment and the form.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    
    public class WtAttachmentAssociation : Pelmevia.Common.Interface.IPelmeviaEntity
    {
        public int AttachmentId { get; set; }
        public int FormId { get; set; }
        public int AttachmentAssociationId { get; set; }
        public Nullable<bool> AttachmentAssociationIsDefault { get; set; }
    
        public virtual WtAttachment Attachment { get; set; }
        public virtual WtForm Form { get; set; }
    }
}
