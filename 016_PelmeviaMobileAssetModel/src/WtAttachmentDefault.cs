/*
 * Records, per association id and form, which attachment is the default, if any.
 * DefaultAttachmentId may be null.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    
    public class WtAttachmentDefault : Pelmevia.Common.Interface.IPelmeviaEntity
    {
        public int AttachmentAssociationId { get; set; }
        public int FormId { get; set; }
        public Nullable<int> DefaultAttachmentId { get; set; }
    
        public virtual WtAttachment Attachment { get; set; }
        public virtual WtForm Form { get; set; }
    }
}
