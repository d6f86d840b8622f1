/*
 * Carries one picture attachment through the mobile API: its id, attachment type, file name,
 * content type and the picture data as a string in Picture64.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{
    [MobileApi]
    public class AssetPicture
    {
        public int AttachmentId { get; set; }
        public string AttachmentType { get; set; }
        public string FileName { get; set; }
        public string Picture64 { get; set; }
        public string ContentType { get; set; }
    }
}
