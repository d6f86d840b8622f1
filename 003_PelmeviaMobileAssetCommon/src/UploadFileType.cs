/*
 * Kinds of uploaded file; Unknown is 0, the default for unset values.
 */
namespace Pelmevia.MobileAsset.Common
{
    public enum UploadFileType
    {
        Unknown = 0,
        TextFile = 1,
        ImageFile = 2,
        SignatureFile = 3,
    }
}
